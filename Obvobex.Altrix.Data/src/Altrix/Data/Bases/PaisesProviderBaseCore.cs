/*
 * Reads and writes rows of the Paises table through named stored procedures, and loads and saves
 * the object graph hanging off each row. Every public method builds a fresh SqlDatabase from the
 * stored connection string and gets a DbCommand from StoredProcedureProvider. It adds parameters
 * and runs the command either on the caller's TransactionManager or directly on the database.
 * Result sets all pass through the static Fill, which maps columns by ordinal into new Paises
 * entities and marks them unchanged. Each command is wrapped by OnDataRequesting and
 * OnDataRequested, and DeepLoad and DeepSave queue child work as delegates that run after this
 * row's own step.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PaisesProviderBase"/> implementation.
	/// It exposes methods for retrieving and updating data from the Paises table
	///</summary>
	public class PaisesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Paises, Obvobex.Altrix.Model.PaisesKey>
	{
		#region Declarations
		/// <summary>
		/// The connection string used by this provider
		/// </summary>
		private string _connectionString = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new instance of the PaisesProviderBaseCore class.
		/// </summary>
		public PaisesProviderBaseCore(String connectionString)
		{
			// The connection string is kept as given, and a new SqlDatabase is built from it on
			// each call.
			_connectionString = connectionString;
		}
		#endregion

		#region Properties Methods
		
		/// <summary>
		/// Gets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			// Changing this affects only calls made after the change, since each call reads the
			// field again.
			get{ return _connectionString; }
			// No check is made on the value. Whatever is stored here is read by the next method
			// that builds a SqlDatabase, and by BulkInsert when it opens its own SqlBulkCopy
			// connection without a transaction manager.
			set{ _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Paises objects.</returns>
		public override Obvobex.Altrix.Model.TList<Paises> GetAll(TransactionManager transactionManager)
		{
			// Nothing is cached between calls. Each query, delete, insert or update starts from
			// its own SqlDatabase, so this provider keeps no connection object in a field.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure is called with no parameters at all, so every row it selects
			// comes back. Any filtering goes through Find instead.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_Get_List");
			
			// The reader is declared outside the try so the finally block can reach it. It stays
			// null if execution throws before a reader is returned, and the null check in the
			// finally covers that case.
			IDataReader reader = null;
			// The list is created before the requesting event so handlers receive the same
			// instance that Fill later populates. An empty table gives an empty list, never null.
			Obvobex.Altrix.Model.TList<Paises> rows = new Obvobex.Altrix.Model.TList<Paises>();
			
			// The try covers the requesting event, the execution and the fill together. An
			// exception raised by a handler, the command or the mapping still reaches the finally
			// block.
			try
			{
				// The requesting event fires before execution and the requested event after the
				// fill. Handlers receive the same list being filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the reader runs on the caller's connection and takes
				// part in its transaction. Without one, Utility executes the command against the
				// database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows and also returns it. The return value is not needed here
				// because it is the same list.
				Fill(reader, rows);
				// This event is raised only when execution and filling both succeed. If either
				// throws, handlers have seen the requesting event but never see this one.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws.
				if (reader != null) reader.Close();
				// Only the local reference is cleared. The command is not used again in this
				// method.
				commandWrapper = null;
			}
			// The list is returned whether it holds rows or not, so callers test Count to tell an
			// empty table.
			return rows;
		}
				
		#endregion
		
		#region GetByIdGrupoPaisFromLineaGrupoPais
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.Paises objects by the LineaGrupoPais's foreign IdGrupoPais.
		///		FK_LineaGrupoPais_GrupoPais Description: 
		/// </summary>
		/// <param name="_idGrupoPais"></param>
		/// <remarks>Return Type: <see cref="TList&lt;Obvobex.Altrix.Model.Paises&gt;"/></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Paises objects.</returns>
		public Obvobex.Altrix.Model.TList<Paises> GetByIdGrupoPaisFromLineaGrupoPais(int _idGrupoPais)
		{
			// A null transaction manager makes the query run on its own connection.
			return GetByIdGrupoPaisFromLineaGrupoPais(null, _idGrupoPais);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.Paises objects by the LineaGrupoPais's foreign IdGrupoPais.
		///		FK_LineaGrupoPais_GrupoPais Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPais"></param>
		/// <remarks>Return Type: <see cref="TList&lt;Obvobex.Altrix.Model.Paises&gt;"/></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Paises objects.</returns>
		public Obvobex.Altrix.Model.TList<Paises> GetByIdGrupoPaisFromLineaGrupoPais(TransactionManager transactionManager, int _idGrupoPais)
		{
			// The method follows the same steps as GetAll and adds one integer parameter before
			// execution.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The parameter name added below must match the one this procedure declares, or
			// execution fails.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_GetByIdGrupoPaisFromLineaGrupoPais");
			
			// A handler on the requesting event sees this list empty. A handler on the requested
			// event sees it after Fill has added the rows.
			Obvobex.Altrix.Model.TList<Paises> entityList = new Obvobex.Altrix.Model.TList<Paises>();
			
			// This returns the countries linked to the given group through LineaGrupoPais rows.
			database.AddInParameter(commandWrapper, "@IdGrupoPais", DbType.Int32, _idGrupoPais);
			// The requesting event is raised outside the try, after the parameter is added, so
			// handlers can read the parameter value. An exception from a handler propagates before
			// any reader exists, and nothing needs closing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPaisFromLineaGrupoPais", entityList));
			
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
					
				// Rows are appended in the order the procedure returns them. Fill does no sorting
				// or de-duplication.
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPaisFromLineaGrupoPais", entityList));
			}
			finally
			{
				// The reader is closed on success and on failure. On failure the exception
				// propagates and the partly filled list is never returned.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		#region Delete Methods
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, PaisesKey key)
		{
			// The key object is reduced to its single IdPais column.
			return Delete(transactionManager, key.IdPais);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPais">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idPais)
		{
			// The single-argument overload passes a null transaction manager, so the delete runs
			// directly on the database, outside any transaction a caller may have open.
			return Delete(null, _idPais);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idPais)
		{
			// A fresh SqlDatabase is built per delete, as in every other method.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_Delete");
			// The key is sent as a string parameter, the same type IdPais has everywhere in this
			// provider.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			// Only the command and the method name go into the event args. Unlike the queries, no
			// list or entity is attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// This method has no try/finally. An exception from execution propagates before
			// OnDataRequested is raised, and the false/true result is never produced.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// This event is raised for every delete that returns a count, including one that
			// matched no row. It fires before the count is inspected.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero rows affected means no country had that key, and that returns false. Any other
			// count returns true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// A zero count has already returned false, so results is non-zero here and
			// Convert.ToBoolean always yields true. For example, 1 affected row gives true.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		#region Custom Methods
		
		#region GetByIdContinente
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.Paises objects by the Paises's foreign IdContinente.
		///		FK_Paises_Continente Description: 
		/// </summary>
		/// <param name="_idContinente"></param>
		/// <remarks>Return Type: <see cref="TList&lt;Obvobex.Altrix.Model.Paises&gt;"/></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Paises objects.</returns>
		public Obvobex.Altrix.Model.TList<Paises> GetByIdContinente(System.Nullable<int> _idContinente)
		{
			// This overload has no transaction manager. The nullable id is forwarded unchanged,
			// null included.
			return GetByIdContinente(null, _idContinente);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.Paises objects by the Paises's foreign IdContinente.
		///		FK_Paises_Continente Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContinente"></param>
		/// <remarks>Return Type: <see cref="TList&lt;Obvobex.Altrix.Model.Paises&gt;"/></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Paises objects.</returns>
		public Obvobex.Altrix.Model.TList<Paises> GetByIdContinente(TransactionManager transactionManager, System.Nullable<int> _idContinente)
		{
			// Each call builds its own database object, so concurrent calls share nothing through
			// this provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure selects rows by their IdContinente foreign key, the same column
			// DeepLoad uses to attach the Continente object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_GetByIdContinente");
			
			// This list is handed to both events and then filled, as in the other query methods.
			Obvobex.Altrix.Model.TList<Paises> entityList = new Obvobex.Altrix.Model.TList<Paises>();
			
			// A null continent id is passed to the procedure as-is. Which rows match it depends on
			// the procedure.
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, _idContinente);
			// The requesting event is raised after the parameter is added and outside the try, so
			// a handler can inspect or change the parameter before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContinente", entityList));
			
			IDataReader reader = null;
			try
			{
				// The transaction branch lets this read run inside the same transaction as earlier
				// writes on that manager.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// Fill appends each matching row as a new, accepted Paises entity.
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContinente", entityList));
			}
			finally
			{
				// The reader is closed whatever happened during the fill.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#endregion
		#region Get By Primary Key Methods
			
			#region GetByIdPais
			/// <summary>
			/// 	Gets a row from the datasource based on its primary key.
			/// </summary>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
			/// <param name="key">The primary key of the row.</param>
			/// <returns>An Instance of Paises class.</returns>
			public override Obvobex.Altrix.Model.Paises Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PaisesKey key)
			{
				// The key object is reduced to its IdPais and handed to GetByIdPais. Get and
				// GetByIdPais therefore share one code path and the same uniqueness check.
				return GetByIdPais(transactionManager, key.IdPais);
			}
			/// <summary>
			/// 	Gets a row from the datasource based on its primary key.
			/// </summary>
			/// <param name="_idPais">. Primary Key.</param>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
			/// <returns>An Instance of Paises class.</returns>
			public Obvobex.Altrix.Model.Paises GetByIdPais(TransactionManager transactionManager, string _idPais)
			{
				// A fresh SqlDatabase is built for the lookup, independent of any object the
				// caller holds.
				SqlDatabase database = new SqlDatabase(_connectionString);
				System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_GetByIdPais");
					
				// A list is used even for a single-row lookup so the shared Fill can map the
				// columns. The row count is checked only after the reader is closed.
				Obvobex.Altrix.Model.TList<Paises> entityList = new Obvobex.Altrix.Model.TList<Paises>();
				
				// The key is passed as a string parameter, matching the type of IdPais.
				database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
				// Handlers receive the list while it is still empty. It gains at most the rows the
				// procedure returns.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
				
				IDataReader reader = null;
				try
				{
					// With a transaction manager, the lookup can see rows written earlier in that
					// transaction.
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// Each returned row becomes its own entity, so a duplicate key shows up as
					// Count above one rather than as a merged object.
					Fill(reader, entityList);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
				}
				finally
				{
					// The reader is closed before the count is examined, so the throw below never
					// leaves a reader open.
					if (reader != null)  reader.Close();
					commandWrapper = null;
				}
				
				// A primary-key lookup returns the single row, or null when nothing matches. More
				// than one row means the key is not unique, and that throws a DataException.
				if (entityList.Count == 1)
				{
					// Fill has already accepted the returned entity, so it starts unchanged, with
					// OriginalIdPais equal to the loaded IdPais, ready for Update.
					return entityList[0];
				}
				else if (entityList.Count == 0)
				{
					return null;		
				}
					
				// This is reached only when Count is two or more. For example, two rows for one
				// IdPais throw here, and neither entity is returned.
				throw new DataException("Cannot find the unique instance of the class.");
			}
			#endregion
			
			
		#endregion

		#region Helper Functions
		/// <summary>
		/// 	Fill a TList&lt;Paises&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A Collection of Paises objects.</returns>
		public static TList<Paises> Fill(IDataReader reader, TList<Paises> rows)
		{
			// The custom-field list is fetched once per call, not once per row. The same lookup
			// also decides which extra parameters Insert and Update send.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Paises));
			
			// List-changed notifications are paused for the whole load and raised again only at
			// the end. If a read throws, they stay off for this list.
			rows.RaiseListChangedEvents = false;
			
			// Each Read moves to the next row. With no rows the loop body never runs, and rows
			// comes back unchanged with notifications switched on again. Items already in rows are
			// kept, and new entities go after them.
			while (reader.Read())
			{
				// A new object is created for every row. Fill never reuses an existing instance,
				// so two calls give distinct objects even for the same key.
				Paises c = new Paises();
				
				// Entity events stay off while the properties are set, so listeners are not
				// notified once per loaded column.
				c.SuppressEntityEvents = true;
				
				// Columns are read by ordinal, not by name. Reordering the procedure's select list
				// silently puts values into the wrong properties or fails the casts. IdPais,
				// Intrastat and both SujetoRPA columns are cast without a DBNull check, so a NULL
				// in any of them throws.
				c.IdPais = (System.String)reader[0];
				// This records the key as loaded. Update sends it as @OriginalIdPais, so a changed
				// IdPais can still find the stored row.
				c.OriginalIdPais = c.IdPais;
				// Nullable columns are tested with IsDBNull first, because casting DBNull.Value to
				// string or to a nullable type throws InvalidCastException.
				c.Pais = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.PrefijoTelefono = (reader.IsDBNull(2))?null:(System.String)reader[2];
				// The value is unboxed straight to int?, so the column must arrive as a 32-bit
				// integer. A boxed short or long would fail this cast even when not null.
				c.DiferenciaHoraria = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.IdContinente = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				// Intrastat is unboxed directly to bool, so the column must come back as a
				// non-null bit value.
				c.Intrastat = (System.Boolean)reader[5];
				// Both SujetoRPA columns are unboxed directly to int, so each needs a non-null
				// 32-bit integer value.
				c.SujetoRPAImport = (System.Int32)reader[6];
				c.SujetoRPAExport = (System.Int32)reader[7];
				// The unboxing to decimal? needs the column to come back as decimal. A
				// floating-point column would throw even when its value is not null.
				c.PorcentajeGastosAranceles = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
				// The tenth ordinal fills IVAVIES. This is the last fixed column, and custom
				// fields follow by name.
				c.IVAVIES = (reader.IsDBNull(9))?null:(System.String)reader[9];
				// Custom fields are read by column name. Each configured Campo must be present in
				// the result set, or GetOrdinal throws.
				if (customFields != null)
				{
					// Each custom value is stored exactly as GetValue returns it, so a NULL
					// arrives in CustomFields as DBNull.Value, not as null.
					foreach( Obvobex.Altrix.Model.LineaTabla entry in customFields )
						c.CustomFields[entry.Campo] = reader.GetValue(reader.GetOrdinal(entry.Campo));
				}
				// This marks the freshly read entity as unchanged, so a later Save does not treat
				// it as new or modified.
				c.AcceptChanges();
				
				// Entity events come back on only after AcceptChanges, so the change state is
				// settled before any listener can react to the entity.
				c.SuppressEntityEvents = false;
				
				// With list notifications paused, this Add raises no per-item ListChanged event.
				rows.Add(c);
			}
			// This is the only place notifications are turned back on, and it is reached only
			// after the last row has been read without error.
			rows.RaiseListChangedEvents = true;
			
			// The method returns the same instance it received, so callers can ignore the return
			// value, as every query method in this class does.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Paises"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Paises"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Paises entity)
		{			
			// With no row to read, the entity is left untouched.
			if (!reader.Read()) return;
			
			// Unlike Fill, this overwrites an existing entity in place and consumes one row only.
			// Any further rows stay unread in the reader.
			entity.IdPais = (System.String)reader[0];
			// OriginalIdPais is read by column name, so the result set must have a column called
			// IdPais.
			entity.OriginalIdPais = (System.String)reader["IdPais"];
			// The nullable columns use the same IsDBNull guards as Fill, so a NULL becomes null on
			// the entity.
			entity.Pais = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.PrefijoTelefono = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.DiferenciaHoraria = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.IdContinente = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			// The non-nullable columns are cast without a check, so a NULL in Intrastat or either
			// SujetoRPA column throws partway through. The properties already set keep their new
			// values.
			entity.Intrastat = (System.Boolean)reader[5];
			entity.SujetoRPAImport = (System.Int32)reader[6];
			entity.SujetoRPAExport = (System.Int32)reader[7];
			entity.PorcentajeGastosAranceles = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
			entity.IVAVIES = (reader.IsDBNull(9))?null:(System.String)reader[9];
			// Unlike Fill, this method reads no custom fields, so CustomFields keeps its earlier
			// contents. The refreshed values become the entity's unchanged baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Paises"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Paises"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Paises entity)
		{
			// Only the first row of the first table is used. An empty result throws instead of
			// leaving the entity as it was.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so column order in the DataSet does not matter. Each
			// named column must exist, or the DataRow indexer throws.
			entity.IdPais = (System.String)dataRow["IdPais"];
			// Both the current and the original key come from the same column, so after a refresh
			// Update will target the row that was read.
			entity.OriginalIdPais = (System.String)dataRow["IdPais"];
			// Convert.IsDBNull guards each nullable column. The non-nullable ones below are cast
			// directly and throw on DBNull.
			entity.Pais = Convert.IsDBNull(dataRow["Pais"]) ? null : (System.String)dataRow["Pais"];
			entity.PrefijoTelefono = Convert.IsDBNull(dataRow["PrefijoTelefono"]) ? null : (System.String)dataRow["PrefijoTelefono"];
			entity.DiferenciaHoraria = Convert.IsDBNull(dataRow["DiferenciaHoraria"]) ? null : (System.Int32?)dataRow["DiferenciaHoraria"];
			entity.IdContinente = Convert.IsDBNull(dataRow["IdContinente"]) ? null : (System.Int32?)dataRow["IdContinente"];
			// Intrastat and the two SujetoRPA columns must hold non-null values of exactly bool
			// and int, or the unboxing casts throw.
			entity.Intrastat = (System.Boolean)dataRow["Intrastat"];
			entity.SujetoRPAImport = (System.Int32)dataRow["SujetoRPAImport"];
			entity.SujetoRPAExport = (System.Int32)dataRow["SujetoRPAExport"];
			entity.PorcentajeGastosAranceles = Convert.IsDBNull(dataRow["PorcentajeGastosAranceles"]) ? null : (System.Decimal?)dataRow["PorcentajeGastosAranceles"];
			// The DataSet column is IVA_VIES, while the property is IVAVIES.
			entity.IVAVIES = Convert.IsDBNull(dataRow["IVA_VIES"]) ? null : (System.String)dataRow["IVA_VIES"];
			// Custom fields are not read from the DataSet, so this baseline covers only the fixed
			// columns.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// that match the specified criteria.
		/// 
		/// Deep load will only work for child property collections that are one level deep.  For example
		/// entity.Foo.Bar would not get loaded.  In order to facilitate loading deeper object graphs
		/// use <see cref="DeepLoad(TransactionManager, IEntity, int, DeepLoadType, Type[])"/> method instead.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Paises"/> object to load.</param>
		/// <param name="deep">
		/// Boolean. If true, all property collection objects shall be deep loaded.<br/>
		/// If false, only the property collection objects specified will be deep loaded.
		/// </param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types that are child types of entity object.
		/// <remarks>If deep is true, this parameter will be ignored.</remarks>
		/// <remarks>If deep is false, all property collections specified in this array will be loaded.</remarks>
		/// </param>
		/// <seealso cref="IDeepLoadable"/>
		/// <seealso cref="Obvobex.Altrix.Model.Paises"/>
		/// <seealso cref="Obvobex.Altrix.Model.Paises"/>
		/// <seealso cref="Obvobex.Altrix.Model.PaisesKey"/>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Paises entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{				
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
			
			#region Continente|IdContinenteSource
			// The continent is fetched only when no continent object is attached yet, so a
			// continent already set on the entity is kept.
			if (CanDeepLoad(entity, "Continente|IdContinenteSource", deepLoadType, innerList) 
				&& entity.IdContinenteSource == null)
			{
				// The Continente key is a single value, the entity's IdContinente, in the shape
				// LocateEntity expects for a one-column key.
				object[] pkItems = new object[1];
				// A null IdContinente is put into the key array as null. The provider fallback
				// then receives 0, because the ternary replaces a missing value with 0. For
				// example, an entity with no continent asks GetByIdContinente for continent 0.
				pkItems[0] = entity.IdContinente;
				// LocateOrCreate returns the tracked instance for this key if one exists. Two
				// countries in the same continent can then share a single Continente object.
				Obvobex.Altrix.Model.Continente tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Continente>(pkItems, typeof(Obvobex.Altrix.Model.Continente))
					?? DataRepository.ContinenteProvider.GetByIdContinente(transactionManager,  entity.IdContinente.HasValue ? entity.IdContinente.GetValueOrDefault() : (int)0);
				// When both the tracker and the provider yield null, IdContinenteSource stays null
				// and the deep branch below is skipped.
				entity.IdContinenteSource = tmpEntity;
				
				// The continent is recursed into only when deep is true. With deep false the
				// continent is attached, but its own relations stay unloaded.
				if (deep && entity.IdContinenteSource != null)
				{
					// While the continent is deep-loaded, its child collections are skipped, so
					// loading does not walk back from the continent to all of its countries. The
					// flag is cleared right after.
					innerList.SkipChildren = true;
					// The nested call gets the same childTypes, load type and session object, so
					// its CanDeepLoad checks run against the state this load has built up.
					DataRepository.ContinenteProvider.DeepLoad(transactionManager, entity.IdContinenteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Continente|IdContinenteSource
			// Child deep loads are queued here and run only after every collection of this country
			// has been fetched. Each key may be added once; a repeated key would throw.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			#region List<Muestra>|Muestra_IdPaisEnvioCollection
			
			// The string names the relation. CanDeepLoad decides from it, the load type and the
			// shared session whether this collection is fetched at all.
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList)) 
			{
				// The property is replaced outright with a fresh query result. Items already held
				// are discarded, unlike the continent and group branches, which skip when
				// something is already set. Muestra rows are matched on their IdPaisEnvio column.
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				// Only non-empty collections are queued for deep loading, since an empty one has
				// nothing to recurse into.
				if (deep && entity.MuestraCollection.Count > 0)
				{
					// The dictionary key is the property name. The provider's DeepLoad is cast to
					// DeepLoadHandle<Muestra>, so DynamicInvoke can later call it with the stored
					// argument array.
					deepHandles.Add("MuestraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Muestra>) DataRepository.MuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>|AlbaranCompra_IdPaisProcedencia2Collection
			
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPaisProcedencia2", deepLoadType, innerList)) 
			{
				// AlbaranCompra is fetched four times in this method, by IdPaisProcedencia2 here
				// and later by IdPais, IdPaisEnvio and IdPaisProcedencia. Each result goes into
				// its own property under its own dictionary key.
				entity.AlbaranCompraCollectionGetByIdPaisProcedencia2 = DataRepository.AlbaranCompraProvider.GetByIdPaisProcedencia2(transactionManager, entity.IdPais);

				if (deep && entity.AlbaranCompraCollectionGetByIdPaisProcedencia2.Count > 0)
				{
					// The key repeats the property name, so two relations of the same child type
					// never collide in the dictionary.
					deepHandles.Add("AlbaranCompraCollectionGetByIdPaisProcedencia2",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPaisProcedencia2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ContratosCompra>|ContratosCompra_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// ContratosCompra is reached through four columns in this method: IdPaisEnvio
				// here, then IdPaisProcedencia, IdPaisProcedencia2 and IdPais. Each relation fills
				// a separate collection.
				entity.ContratosCompraCollectionGetByIdPaisEnvio = DataRepository.ContratosCompraProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.ContratosCompraCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Facturas>|Facturas_IdPaisFacturaCollection
			
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollectionGetByIdPaisFactura", deepLoadType, innerList)) 
			{
				// Facturas rows are matched on IdPaisFactura. A second query further down matches
				// them on IdPais into FacturasCollectionGetByIdPais.
				entity.FacturasCollectionGetByIdPaisFactura = DataRepository.FacturasProvider.GetByIdPaisFactura(transactionManager, entity.IdPais);

				if (deep && entity.FacturasCollectionGetByIdPaisFactura.Count > 0)
				{
					deepHandles.Add("FacturasCollectionGetByIdPaisFactura",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Facturas>) DataRepository.FacturasProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturasCollectionGetByIdPaisFactura, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPGranja>|GPGranja_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<GPGranja>|GPGranjaCollection", deepLoadType, innerList)) 
			{
				// GPGranja has a single relation to Paises through its IdPais column, so its
				// property carries no GetBy suffix.
				entity.GPGranjaCollection = DataRepository.GPGranjaProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.GPGranjaCollection.Count > 0)
				{
					deepHandles.Add("GPGranjaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPGranja>) DataRepository.GPGranjaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPGranjaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ContratosCompra>|ContratosCompra_IdPaisProcedenciaCollection
			
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPaisProcedencia", deepLoadType, innerList)) 
			{
				// This query matches ContratosCompra rows on IdPaisProcedencia, the second of its
				// four relations here.
				entity.ContratosCompraCollectionGetByIdPaisProcedencia = DataRepository.ContratosCompraProvider.GetByIdPaisProcedencia(transactionManager, entity.IdPais);

				if (deep && entity.ContratosCompraCollectionGetByIdPaisProcedencia.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPaisProcedencia",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPaisProcedencia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ContratosCompra>|ContratosCompra_IdPaisProcedencia2Collection
			
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPaisProcedencia2", deepLoadType, innerList)) 
			{
				// The third ContratosCompra relation matches on IdPaisProcedencia2.
				entity.ContratosCompraCollectionGetByIdPaisProcedencia2 = DataRepository.ContratosCompraProvider.GetByIdPaisProcedencia2(transactionManager, entity.IdPais);

				if (deep && entity.ContratosCompraCollectionGetByIdPaisProcedencia2.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPaisProcedencia2",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPaisProcedencia2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Domicilios>|Domicilios_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Domicilios>|DomiciliosCollection", deepLoadType, innerList)) 
			{
				// Domicilios rows are matched on their IdPais column. A Paises row with none
				// leaves an empty collection, and nothing is queued.
				entity.DomiciliosCollection = DataRepository.DomiciliosProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.DomiciliosCollection.Count > 0)
				{
					deepHandles.Add("DomiciliosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Domicilios>) DataRepository.DomiciliosProvider.DeepLoad,
					new object[] { transactionManager, entity.DomiciliosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Contratos>|Contratos_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// Contratos has two relations here, IdPaisEnvio in this block and IdPais further
				// down, each kept in its own property.
				entity.ContratosCollectionGetByIdPaisEnvio = DataRepository.ContratosProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.ContratosCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>|PedidosCompra_IdPaisProcedenciaCollection
			
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPaisProcedencia", deepLoadType, innerList)) 
			{
				// PedidosCompra is fetched four times, by IdPaisProcedencia here and later by
				// IdPais, IdPaisEnvio and IdPaisProcedencia2.
				entity.PedidosCompraCollectionGetByIdPaisProcedencia = DataRepository.PedidosCompraProvider.GetByIdPaisProcedencia(transactionManager, entity.IdPais);

				if (deep && entity.PedidosCompraCollectionGetByIdPaisProcedencia.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPaisProcedencia",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPaisProcedencia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Municipios>|Municipios_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Municipios>|MunicipiosCollection", deepLoadType, innerList)) 
			{
				// Municipios rows are matched on IdPais and replace whatever MunicipiosCollection
				// held before.
				entity.MunicipiosCollection = DataRepository.MunicipiosProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.MunicipiosCollection.Count > 0)
				{
					deepHandles.Add("MunicipiosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Municipios>) DataRepository.MunicipiosProvider.DeepLoad,
					new object[] { transactionManager, entity.MunicipiosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Contratos>|Contratos_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The second Contratos relation matches on IdPais.
				entity.ContratosCollectionGetByIdPais = DataRepository.ContratosProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ContratosCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<FacturaCompra>|FacturaCompra_IdPaisFacturaCollection
			
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList)) 
			{
				// FacturaCompra rows are matched on IdPaisFactura, although the property has no
				// GetBy suffix because there is only one relation.
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdPaisFactura(transactionManager, entity.IdPais);

				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FacturaCompra>) DataRepository.FacturaCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>|AlbaranCompra_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The second AlbaranCompra relation matches on IdPais.
				entity.AlbaranCompraCollectionGetByIdPais = DataRepository.AlbaranCompraProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.AlbaranCompraCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Transporte>|Transporte_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// Transporte has two relations, IdPais here and IdPaisEnvio in the next block.
				entity.TransporteCollectionGetByIdPais = DataRepository.TransporteProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.TransporteCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Transporte>) DataRepository.TransporteProvider.DeepLoad,
					new object[] { transactionManager, entity.TransporteCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Transporte>|Transporte_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// The second Transporte relation matches on IdPaisEnvio.
				entity.TransporteCollectionGetByIdPaisEnvio = DataRepository.TransporteProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.TransporteCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Transporte>) DataRepository.TransporteProvider.DeepLoad,
					new object[] { transactionManager, entity.TransporteCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Albaranes>|Albaranes_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// Albaranes rows are matched on IdPaisEnvio here and on IdPais in the last block
				// of this method.
				entity.AlbaranesCollectionGetByIdPaisEnvio = DataRepository.AlbaranesProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.AlbaranesCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Ofertas>|Ofertas_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList)) 
			{
				// Ofertas rows are matched on IdPais. An empty result is kept as the property's
				// value but not queued.
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.OfertasCollection.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Ofertas>) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Provincias>|Provincias_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Provincias>|ProvinciasCollection", deepLoadType, innerList)) 
			{
				// Provincias rows are matched on IdPais and replace the existing collection.
				entity.ProvinciasCollection = DataRepository.ProvinciasProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ProvinciasCollection.Count > 0)
				{
					deepHandles.Add("ProvinciasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Provincias>) DataRepository.ProvinciasProvider.DeepLoad,
					new object[] { transactionManager, entity.ProvinciasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>|PedidosCompra_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The second PedidosCompra relation matches on IdPais.
				entity.PedidosCompraCollectionGetByIdPais = DataRepository.PedidosCompraProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.PedidosCompraCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Almacen>|Almacen_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Almacen>|AlmacenCollection", deepLoadType, innerList)) 
			{
				// Almacen rows are matched on IdPais.
				entity.AlmacenCollection = DataRepository.AlmacenProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.AlmacenCollection.Count > 0)
				{
					deepHandles.Add("AlmacenCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Almacen>) DataRepository.AlmacenProvider.DeepLoad,
					new object[] { transactionManager, entity.AlmacenCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<CuentasBancarias>|CuentasBancarias_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<CuentasBancarias>|CuentasBancariasCollection", deepLoadType, innerList)) 
			{
				// CuentasBancarias rows are matched on IdPais.
				entity.CuentasBancariasCollection = DataRepository.CuentasBancariasProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.CuentasBancariasCollection.Count > 0)
				{
					deepHandles.Add("CuentasBancariasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.CuentasBancarias>) DataRepository.CuentasBancariasProvider.DeepLoad,
					new object[] { transactionManager, entity.CuentasBancariasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>|AlbaranCompra_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// The third AlbaranCompra relation matches on IdPaisEnvio.
				entity.AlbaranCompraCollectionGetByIdPaisEnvio = DataRepository.AlbaranCompraProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.AlbaranCompraCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>|AlbaranCompra_IdPaisProcedenciaCollection
			
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPaisProcedencia", deepLoadType, innerList)) 
			{
				// The fourth AlbaranCompra relation matches on IdPaisProcedencia.
				entity.AlbaranCompraCollectionGetByIdPaisProcedencia = DataRepository.AlbaranCompraProvider.GetByIdPaisProcedencia(transactionManager, entity.IdPais);

				if (deep && entity.AlbaranCompraCollectionGetByIdPaisProcedencia.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdPaisProcedencia",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPaisProcedencia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Pedidos>|Pedidos_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// Pedidos has two relations, IdPais here and IdPaisEnvio two blocks later.
				entity.PedidosCollectionGetByIdPais = DataRepository.PedidosProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.PedidosCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Empresas>|Empresas_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Empresas>|EmpresasCollection", deepLoadType, innerList)) 
			{
				// Empresas rows are matched on IdPais.
				entity.EmpresasCollection = DataRepository.EmpresasProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.EmpresasCollection.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Empresas>) DataRepository.EmpresasProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpresasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Pedidos>|Pedidos_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// The second Pedidos relation matches on IdPaisEnvio.
				entity.PedidosCollectionGetByIdPaisEnvio = DataRepository.PedidosProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.PedidosCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GrupoPais>|IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais
			// Unlike the other collections, the country-group list is fetched only when it is not
			// already set.
			if (CanDeepLoad(entity, "List<GrupoPais>|IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais", deepLoadType, innerList) 
					&& entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais == null)
			{
				// GrupoPais objects are reached through the LineaGrupoPais link rows for this
				// IdPais, not through a column on GrupoPais itself.
				entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais = DataRepository.GrupoPaisProvider.GetByIdPaisFromLineaGrupoPais(transactionManager, entity.IdPais);
				
				// This list is queued whenever it is not null, even when empty.
				if (deep && entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais != null)
				{
					// The key is added only when the list was null on entry, so a second DeepLoad
					// on the same entity neither reloads nor re-queues the group list.
					deepHandles.Add("IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GrupoPais>) DataRepository.GrupoPaisProvider.DeepLoad,
					new object[] { transactionManager, entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<Representantes>|Representantes_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList)) 
			{
				// Representantes rows are matched on IdPais.
				entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Representantes>) DataRepository.RepresentantesProvider.DeepLoad,
					new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Calendario>|Calendario_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollection", deepLoadType, innerList)) 
			{
				// Calendario rows are matched on IdPais.
				entity.CalendarioCollection = DataRepository.CalendarioProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.CalendarioCollection.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Calendario>) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Transportistas>|Transportistas_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Transportistas>|TransportistasCollection", deepLoadType, innerList)) 
			{
				// Transportistas rows are matched on IdPais.
				entity.TransportistasCollection = DataRepository.TransportistasProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.TransportistasCollection.Count > 0)
				{
					deepHandles.Add("TransportistasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Transportistas>) DataRepository.TransportistasProvider.DeepLoad,
					new object[] { transactionManager, entity.TransportistasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Empleados>|Empleados_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList)) 
			{
				// Empleados rows are matched on IdPais.
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Empleados>) DataRepository.EmpleadosProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ImportacionAEAT>|ImportacionAEAT_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<ImportacionAEAT>|ImportacionAEATCollection", deepLoadType, innerList)) 
			{
				// ImportacionAEAT rows are matched on IdPais.
				entity.ImportacionAEATCollection = DataRepository.ImportacionAEATProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ImportacionAEATCollection.Count > 0)
				{
					deepHandles.Add("ImportacionAEATCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ImportacionAEAT>) DataRepository.ImportacionAEATProvider.DeepLoad,
					new object[] { transactionManager, entity.ImportacionAEATCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Clientes>|Clientes_IdPaisFacturaCollection
			
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdPaisFactura", deepLoadType, innerList)) 
			{
				// Clientes has two relations, IdPaisFactura here and IdPais further down.
				entity.ClientesCollectionGetByIdPaisFactura = DataRepository.ClientesProvider.GetByIdPaisFactura(transactionManager, entity.IdPais);

				if (deep && entity.ClientesCollectionGetByIdPaisFactura.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdPaisFactura",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdPaisFactura, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Facturas>|Facturas_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The second Facturas relation matches on IdPais.
				entity.FacturasCollectionGetByIdPais = DataRepository.FacturasProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.FacturasCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("FacturasCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Facturas>) DataRepository.FacturasProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturasCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>|PedidosCompra_IdPaisEnvioCollection
			
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPaisEnvio", deepLoadType, innerList)) 
			{
				// The third PedidosCompra relation matches on IdPaisEnvio.
				entity.PedidosCompraCollectionGetByIdPaisEnvio = DataRepository.PedidosCompraProvider.GetByIdPaisEnvio(transactionManager, entity.IdPais);

				if (deep && entity.PedidosCompraCollectionGetByIdPaisEnvio.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPaisEnvio, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaGrupoPais>|LineaGrupoPais_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<LineaGrupoPais>|LineaGrupoPaisCollection", deepLoadType, innerList)) 
			{
				// These are the LineaGrupoPais link rows themselves, loaded separately from the
				// GrupoPais list reached through them above.
				entity.LineaGrupoPaisCollection = DataRepository.LineaGrupoPaisProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.LineaGrupoPaisCollection.Count > 0)
				{
					deepHandles.Add("LineaGrupoPaisCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaGrupoPais>) DataRepository.LineaGrupoPaisProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaGrupoPaisCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Proveedor>|Proveedor_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList)) 
			{
				// Proveedor rows are matched on IdPais.
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Proveedor>) DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ContratosCompra>|ContratosCompra_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The fourth ContratosCompra relation matches on IdPais.
				entity.ContratosCompraCollectionGetByIdPais = DataRepository.ContratosCompraProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ContratosCompraCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Contactos>|Contactos_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Contactos>|ContactosCollection", deepLoadType, innerList)) 
			{
				// Contactos rows are matched on IdPais.
				entity.ContactosCollection = DataRepository.ContactosProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ContactosCollection.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contactos>) DataRepository.ContactosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContactosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Clientes>|Clientes_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The second Clientes relation matches on IdPais.
				entity.ClientesCollectionGetByIdPais = DataRepository.ClientesProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.ClientesCollectionGetByIdPais.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>|PedidosCompra_IdPaisProcedencia2Collection
			
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPaisProcedencia2", deepLoadType, innerList)) 
			{
				// The fourth PedidosCompra relation matches on IdPaisProcedencia2.
				entity.PedidosCompraCollectionGetByIdPaisProcedencia2 = DataRepository.PedidosCompraProvider.GetByIdPaisProcedencia2(transactionManager, entity.IdPais);

				if (deep && entity.PedidosCompraCollectionGetByIdPaisProcedencia2.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPaisProcedencia2",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPaisProcedencia2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Albaranes>|Albaranes_IdPaisCollection
			
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdPais", deepLoadType, innerList)) 
			{
				// The second Albaranes relation matches on IdPais.
				entity.AlbaranesCollectionGetByIdPais = DataRepository.AlbaranesProvider.GetByIdPais(transactionManager, entity.IdPais);

				if (deep && entity.AlbaranesCollectionGetByIdPais.Count > 0)
				{
					// This is the last entry queued. The queued loads run through DynamicInvoke,
					// which wraps any exception thrown by a child provider in a
					// TargetInvocationException. The order in which Dictionary.Values yields the
					// entries is not specified, so no child load should rely on running after
					// another.
					deepHandles.Add("AlbaranesCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Process all the queued delegates now
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
				
			// The queued loads run with the same transaction, deep flag and session as this call,
			// so they share its cycle checks.
			deepHandles = null;
			
		}
		
		#endregion
		
		#region Find / Find Paged
		/// <summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">SqlFilterParameters based on column schema for strong filtering. If null then get all.</param>
		/// <param name="orderBy">Sql Order By clause.</param>
		/// <returns>A <see cref="TList&lt;Obvobex.Altrix.Model.Paises&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Paises> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// The variable is set in one of the two branches below and is never null afterwards.
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			// A null filter becomes an empty collection, so the dynamic procedure runs unfiltered
			// and returns every row.
			if (parameters == null)
			{
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				// The collection returned here drives both the dynamic command text built next and
				// the values added in the loop below, so both steps see the same entries in the
				// same order.
				sqlFilterParameterCollection = parameters.GetParameters();
			}
			// A fresh database is built per search, as for the other queries.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and orderBy are handed to the command builder along with the column enum,
			// which builds the dynamic query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_Find_Dynamic", typeof(Obvobex.Altrix.Model.PaisesColumn), sqlFilterParameterCollection, orderBy);
			
			// The variable is reused for each entry in the loop.
			SqlFilterParameter parameter;
			// This list goes to both events and is then filled with the matching rows.
			Obvobex.Altrix.Model.TList<Paises> entityList = new Obvobex.Altrix.Model.TList<Paises>();
			
			// Parameter values are added in the same order as the filter collection, matching the
			// names the command builder used.
			for (int i=0; i<sqlFilterParameterCollection.Count; i++)
			{
				// Entries are read by index from zero to Count - 1. For example, two filters give
				// two AddInParameter calls, while an empty collection adds none and the procedure
				// runs unfiltered.
				parameter = sqlFilterParameterCollection[i];
				// The name and DbType come from the filter entry itself, so the value is sent with
				// whatever type the filter was built with.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			// Unlike Insert and Update, the requesting event here fires after every parameter is
			// in place, so handlers see the full filter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader reader = null;
			try
			{
				// The transaction branch runs the search on the caller's connection, so it sees
				// rows that transaction has already written.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				// Fill maps the dynamic result by ordinal, so the dynamic procedure must return
				// the same column order as the fixed queries.
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				// The reader is closed on every path, and an exception propagates after this block
				// runs.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// An empty match returns an empty list, never null.
			return entityList;
		}
		#endregion
		
		#region Bulk Insert
		/// <summary>
		///	Save an entire collection of items using ADO.Net 2.0's Bulk Copy
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="TList"/> to insert on save.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Paises> entities)
		{
			// The bulk copy object is created in one of the two branches below and closed in the
			// finally after the write.
			SqlBulkCopy bulkCopy = null;

			// The bulk copy joins the caller's connection and transaction only when one is open.
			// Otherwise it opens its own connection, outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// The connection and transaction come from the manager's TransactionObject. The
				// 'as' casts give null when those objects are not the SqlClient types.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy does not do by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// A manager that exists but is not open also takes this branch, so the copy does
				// not join any transaction that manager opens later.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, 360 being six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is a fixed table name. The in-memory table below reaches it only
			// through the column mappings.
			bulkCopy.DestinationTableName = 
			"Paises";
			
			// The table is built in memory and holds one row per Added entity. All rows sit in
			// memory before anything is sent to the server.
			DataTable table = new DataTable();
			table.Columns.Add("IdPais", typeof(System.String));
			// AllowDBNull false on IdPais, Intrastat and both SujetoRPA columns makes the
			// DataTable reject DBNull in them when a row is added, before the server is contacted.
			table.Columns["IdPais"].AllowDBNull = false;
			
			// The nullable table columns mirror the nullable entity properties: Pais,
			// PrefijoTelefono, DiferenciaHoraria, IdContinente, PorcentajeGastosAranceles and
			// IVA_VIES.
			table.Columns.Add("Pais", typeof(System.String));
			table.Columns["Pais"].AllowDBNull = true;
			table.Columns.Add("PrefijoTelefono", typeof(System.String));
			table.Columns["PrefijoTelefono"].AllowDBNull = true;
			// Column types match the entity's value types, so the boxed int, bool and decimal
			// values below need no conversion.
			table.Columns.Add("DiferenciaHoraria", typeof(System.Int32));
			table.Columns["DiferenciaHoraria"].AllowDBNull = true;
			table.Columns.Add("IdContinente", typeof(System.Int32));
			table.Columns["IdContinente"].AllowDBNull = true;
			table.Columns.Add("Intrastat", typeof(System.Boolean));
			table.Columns["Intrastat"].AllowDBNull = false;
			table.Columns.Add("SujetoRPAImport", typeof(System.Int32));
			table.Columns["SujetoRPAImport"].AllowDBNull = false;
			table.Columns.Add("SujetoRPAExport", typeof(System.Int32));
			table.Columns["SujetoRPAExport"].AllowDBNull = false;
			table.Columns.Add("PorcentajeGastosAranceles", typeof(System.Decimal));
			table.Columns["PorcentajeGastosAranceles"].AllowDBNull = true;
			// The table column is IVA_VIES, while the entity property and procedure parameter are
			// IVAVIES. The mapping below must use the column name.
			table.Columns.Add("IVA_VIES", typeof(System.String));
			table.Columns["IVA_VIES"].AllowDBNull = true;
			
			// Each mapping pairs a source column with a destination column of the same name. Only
			// these ten columns are sent, so any other column of the target table gets its default
			// or NULL on insert.
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais" );
			bulkCopy.ColumnMappings.Add("Pais", "Pais" );
			bulkCopy.ColumnMappings.Add("PrefijoTelefono", "PrefijoTelefono" );
			bulkCopy.ColumnMappings.Add("DiferenciaHoraria", "DiferenciaHoraria" );
			bulkCopy.ColumnMappings.Add("IdContinente", "IdContinente" );
			bulkCopy.ColumnMappings.Add("Intrastat", "Intrastat" );
			bulkCopy.ColumnMappings.Add("SujetoRPAImport", "SujetoRPAImport" );
			bulkCopy.ColumnMappings.Add("SujetoRPAExport", "SujetoRPAExport" );
			bulkCopy.ColumnMappings.Add("PorcentajeGastosAranceles", "PorcentajeGastosAranceles" );
			bulkCopy.ColumnMappings.Add("IVA_VIES", "IVA_VIES" );
			
			// The first pass only builds rows. Entity state is not touched until the write has
			// returned.
			foreach (Obvobex.Altrix.Model.Paises c in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are skipped, not updated.
				if (c.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// NewRow gives a row with this table's schema but does not add it. Rows.Add below
				// does that and applies the null constraints.
				DataRow row = table.NewRow();
				
				row["IdPais"] = c.IdPais;
				row["Pais"] = c.Pais;
				row["PrefijoTelefono"] = c.PrefijoTelefono;
				// Nullable value types are stored as DBNull when empty, so the nullable table
				// columns receive NULL.
				row["DiferenciaHoraria"] = c.DiferenciaHoraria.HasValue ? (object) c.DiferenciaHoraria : System.DBNull.Value;
				row["IdContinente"] = c.IdContinente.HasValue ? (object) c.IdContinente : System.DBNull.Value;
				// The non-nullable values are copied unchanged. The DataTable enforces their
				// AllowDBNull false when the row is added.
				row["Intrastat"] = c.Intrastat;
				row["SujetoRPAImport"] = c.SujetoRPAImport;
				row["SujetoRPAExport"] = c.SujetoRPAExport;
				row["PorcentajeGastosAranceles"] = c.PorcentajeGastosAranceles.HasValue ? (object) c.PorcentajeGastosAranceles : System.DBNull.Value;
				row["IVA_VIES"] = c.IVAVIES;
				
				// A row that breaks a column constraint throws here. The copy has not started yet,
				// so no rows have gone to the server.
				table.Rows.Add(row);
			}
			
			// All rows go to the server in one call. If it throws, the loop below does not run and
			// the entities stay Added.
			try
			{
				// Every row in the table goes in this call. With no Added entities the table is
				// empty and nothing is inserted, but the second pass still runs.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Close runs even when the write throws, so the bulk copy object is released on
				// both paths.
				bulkCopy.Close();
			}
			
			// This second pass accepts changes only after the copy succeeded. Accepting them in
			// the first loop would mark entities saved even when the write fails.
			foreach (Obvobex.Altrix.Model.Paises c in entities)
			{
				// The same Added filter as the first pass selects exactly the entities that were
				// copied.
				if (c.EntityState != EntityState.Added)
				{
					continue;
				}
				// As in Insert, the copied key becomes the stored key, so a later Update on the
				// same entity finds the row.
				c.OriginalIdPais = c.IdPais;
				// Once accepted, the entity is no longer Added. Calling BulkInsert again with the
				// same list therefore copies nothing.
				c.AcceptChanges();
			}
			
			
		}// End Bulk Insert
		#endregion
		
		#region Insert
		///<summary>
		/// 	Inserts a Obvobex.Altrix.Model.Paises object into the datasource using a transaction.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Paises object.</param>
		/// <remarks>After inserting into the datasource, the original key of the Obvobex.Altrix.Model.Paises object is set to its current key.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Paises entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name selects the insert. Every parameter added below must match a
			// parameter that Paises_Insert declares.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_Insert");
			
			
			// The requesting event fires before any parameter is added, so handlers see the
			// command without parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
				// IdPais is sent as given. There is no OriginalIdPais parameter here because no
				// stored row exists yet to match.
				database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
				database.AddInParameter(commandWrapper, "@Pais", DbType.String, entity.Pais);
				database.AddInParameter(commandWrapper, "@PrefijoTelefono", DbType.String, entity.PrefijoTelefono);
				// An empty nullable value is sent as DBNull.Value. For example, DiferenciaHoraria
				// = null sends DBNull, while DiferenciaHoraria = 2 sends 2.
				database.AddInParameter(commandWrapper, "@DiferenciaHoraria", DbType.Int32, (entity.DiferenciaHoraria.HasValue ? (object) entity.DiferenciaHoraria : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, (entity.IdContinente.HasValue ? (object) entity.IdContinente : System.DBNull.Value));
				// Intrastat and both SujetoRPA values are non-nullable properties, so they are
				// always sent as values.
				database.AddInParameter(commandWrapper, "@Intrastat", DbType.Boolean, entity.Intrastat);
				database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, entity.SujetoRPAImport);
				database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport);
				database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, (entity.PorcentajeGastosAranceles.HasValue ? (object) entity.PorcentajeGastosAranceles : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@IVAVIES", DbType.String, entity.IVAVIES);
				// This is the same lookup Fill uses, so a custom field that is read back is also
				// written.
				TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Paises));
				if (customFields != null)
				{
					// Each custom value comes from entity.CustomFields by field name, and its
					// DbType comes from Utility.GetDbType on IdCampoSource.
					foreach( Obvobex.Altrix.Model.LineaTabla entry in customFields )
					{
						// Custom fields are passed as extra procedure parameters named "@" plus
						// the field name. The procedure must declare every configured field.
						database.AddInParameter(commandWrapper, "@" + entry.Campo, Utility.GetDbType(entry.IdCampoSource), entity.CustomFields[entry.Campo]);
					}
				}
			// This holds the affected-row count that the conversion below turns into the method's
			// result.
			int results = 0;
			
			// There is no try/finally here. An exception from execution propagates with the entity
			// still unaccepted and OriginalIdPais unchanged, so the same entity can be saved
			// again.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// After the insert, the stored key equals the current key, so a following Update
			// matches this row.
			entity.OriginalIdPais = entity.IdPais;
			
			// AcceptChanges runs whatever the affected-row count was. A zero count still leaves
			// the entity marked unchanged and returns false.
			entity.AcceptChanges();
			// This event is raised after AcceptChanges, so Insert handlers see the entity already
			// in its saved, unchanged state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			// For example, one inserted row gives 1 and true. A procedure that reports 0 rows
			// gives false even though the entity has been accepted.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update
		///<summary>
		/// 	Updates a Obvobex.Altrix.Model.Paises object in the datasource using a transaction.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Paises object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Paises entity)
		{
			// A fresh database is built per update, as for every other command.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Paises_Update");
			
			
			// As in Insert, handlers receive the command before any parameter is added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
				// @IdPais carries the possibly changed key and @OriginalIdPais the stored one. For
				// example, changing IdPais from 'A' to 'B' sends 'B' here and 'A' below.
				database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
				// The key as last loaded or saved. The procedure can locate the stored row by it
				// even when IdPais itself has been changed, and that allows the primary key to be
				// renamed.
				database.AddInParameter(commandWrapper, "@OriginalIdPais", DbType.String, entity.OriginalIdPais);
				database.AddInParameter(commandWrapper, "@Pais", DbType.String, entity.Pais);
				database.AddInParameter(commandWrapper, "@PrefijoTelefono", DbType.String, entity.PrefijoTelefono);
				// Nullable value types become DBNull.Value when empty, exactly as in Insert, so
				// clearing a value in the entity clears it in the row.
				database.AddInParameter(commandWrapper, "@DiferenciaHoraria", DbType.Int32, (entity.DiferenciaHoraria.HasValue ? (object) entity.DiferenciaHoraria : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, (entity.IdContinente.HasValue ? (object) entity.IdContinente : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@Intrastat", DbType.Boolean, entity.Intrastat);
				database.AddInParameter(commandWrapper, "@SujetoRPAImport", DbType.Int32, entity.SujetoRPAImport);
				database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, entity.SujetoRPAExport);
				database.AddInParameter(commandWrapper, "@PorcentajeGastosAranceles", DbType.Decimal, (entity.PorcentajeGastosAranceles.HasValue ? (object) entity.PorcentajeGastosAranceles : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@IVAVIES", DbType.String, entity.IVAVIES);
				// The custom-field list is looked up again per update, so a field configured after
				// the entity was loaded is also sent, with whatever value CustomFields holds for
				// it.
				TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Paises));
				if (customFields != null)
				{
					foreach( Obvobex.Altrix.Model.LineaTabla entry in customFields )
					{
						database.AddInParameter(commandWrapper, "@" + entry.Campo, Utility.GetDbType(entry.IdCampoSource), entity.CustomFields[entry.Campo]);
					}
				}
			// The count from ExecuteNonQuery decides the boolean result below.
			int results = 0;
			
			// An exception from either branch propagates with OriginalIdPais and the change state
			// untouched, so the update can be retried on the same entity.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// From here on, the current key counts as the stored key, so the next Update matches
			// on it.
			entity.OriginalIdPais = entity.IdPais;
			
			// Handlers here receive the entity whose OriginalIdPais has already been moved to the
			// new key.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after OnDataRequested here, whereas Insert runs it before.
			// Handlers of this event still see the entity in its modified state.
			entity.AcceptChanges();
						
			// Rows affected, turned into a bool: any non-zero count is true and zero is false. The
			// entity has already been accepted either way.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
				
		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Paises object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Paises instance.</param>
		/// <param name="deepSaveType">Specifies whether to Insert, Update or Save.</param>
		/// <param name="childTypes">A Type Array of child types</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Paises entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{							
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
			
			#region Continente|IdContinenteSource
			// The continent is saved before the country, so its key exists and can be copied into
			// IdContinente before the country row is written.
			if (CanDeepSave(entity, "Continente|IdContinenteSource", deepSaveType, innerList) 
				&& entity.IdContinenteSource != null)
			{
				// The continent's Save uses the same transaction manager as the rest of the deep
				// save, so the continent write and the Paises write belong to the same transaction
				// when one is open.
				DataRepository.ContinenteProvider.Save(transactionManager, entity.IdContinenteSource);
				// The key is copied after the continent is saved, so it is the key as it stands
				// then. For example, a continent whose IdContinente is 4 sets this entity's
				// IdContinente to 4 before the Paises row is written.
				entity.IdContinente = entity.IdContinenteSource.IdContinente;
			}
			#endregion 
			
			// A country that is not deleted is saved before its children, so their foreign keys
			// can refer to an existing row. A deleted country is saved only at the end.
			if (!entity.IsDeleted)
			{
				// This Save uses the same transaction manager, so the Paises write comes before
				// every child write made through it.
				this.Save(transactionManager, entity);
			}
			
			// Child deep saves are queued and run after every collection has had its foreign keys
			// set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			#region GrupoPais {IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais}
			
						
			// The collection object itself is passed to CanDeepSave, together with the relation
			// name, the save type and the shared session.
			if (CanDeepSave(entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais, "List<GrupoPais>|IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais", deepSaveType, innerList))
			{
				// The group collection is saved right away, including deletions, and then its deep
				// save is queued.
				if(entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais.Count > 0 || entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais.DeletedItems.Count > 0)
				{
					// Unlike the other collections, the group list is written at once. The
					// LineaGrupoPais link rows queued further down can then refer to groups that
					// already exist.
					DataRepository.GrupoPaisProvider.Save(transactionManager, entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais);
					
					// The deep save of the groups is still queued, so their own nested objects are
					// saved with the other queued work after the immediate Save.
					deepHandles.Add("IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GrupoPais>)
					DataRepository.GrupoPaisProvider.DeepSave,
					new object[] { transactionManager, entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais, deepSaveType, childTypes, innerList }
					));
				}
			}	

			#endregion
		
			#region MuestraCollection
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList)) 
			{
				// Every item currently in the collection is visited before anything is queued, so
				// all foreign keys are set before any child is written.
				foreach(Muestra child in entity.MuestraCollection)
				{	
					// A child attached to its own country object takes that country's IdPais.
					// Otherwise it takes this country's IdPais, so renamed or new keys reach the
					// children before they are saved.
					if(child.IdPaisEnvioSource != null)
					{
						// A child linked to another Paises object keeps that link. For example, a
						// Muestra whose IdPaisEnvioSource has IdPais 'X' gets 'X' even though it
						// sits in this entity's collection.
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						// Without a linked object, the child takes this entity's current IdPais,
						// which after the Save above is also its stored key.
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				// A collection is queued when it has items or pending deletions, so removals alone
				// still reach the database.
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					// The key is the property name, and the handle is cast to
					// DeepSaveHandle<Muestra> so DynamicInvoke can call the provider with the
					// stored argument array.
					deepHandles.Add("MuestraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Muestra>) DataRepository.MuestraProvider.DeepSave,
					new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdPaisProcedencia2
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdPaisProcedencia2, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPaisProcedencia2", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra child in entity.AlbaranCompraCollectionGetByIdPaisProcedencia2)
				{	
					// These AlbaranCompra children get IdPaisProcedencia2, the column this
					// collection was loaded by.
					if(child.IdPaisProcedencia2Source != null)
					{
						child.IdPaisProcedencia2 = child.IdPaisProcedencia2Source.IdPais;

					}
					else
					{
						child.IdPaisProcedencia2 = entity.IdPais;

					}

				}

				if (entity.AlbaranCompraCollectionGetByIdPaisProcedencia2.Count > 0 || entity.AlbaranCompraCollectionGetByIdPaisProcedencia2.DeletedItems.Count > 0)
				{
					// Each relation of the same child type is queued under its own property name,
					// so all four AlbaranCompra collections can be queued together.
					deepHandles.Add("AlbaranCompraCollectionGetByIdPaisProcedencia2",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPaisProcedencia2, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContratosCompraCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdPaisEnvio, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(ContratosCompra child in entity.ContratosCompraCollectionGetByIdPaisEnvio)
				{	
					// ContratosCompra children in this collection get IdPaisEnvio, from their own
					// linked object when one is set.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.ContratosCompraCollectionGetByIdPaisEnvio.Count > 0 || entity.ContratosCompraCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region FacturasCollectionGetByIdPaisFactura
			if (CanDeepSave(entity.FacturasCollectionGetByIdPaisFactura, "List<Facturas>|FacturasCollectionGetByIdPaisFactura", deepSaveType, innerList)) 
			{
				foreach(Facturas child in entity.FacturasCollectionGetByIdPaisFactura)
				{	
					// Facturas children here get IdPaisFactura. The other Facturas collection sets
					// IdPais instead.
					if(child.IdPaisFacturaSource != null)
					{
						child.IdPaisFactura = child.IdPaisFacturaSource.IdPais;

					}
					else
					{
						child.IdPaisFactura = entity.IdPais;

					}

				}

				if (entity.FacturasCollectionGetByIdPaisFactura.Count > 0 || entity.FacturasCollectionGetByIdPaisFactura.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollectionGetByIdPaisFactura",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Facturas>) DataRepository.FacturasProvider.DeepSave,
					new object[] { transactionManager, entity.FacturasCollectionGetByIdPaisFactura, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region GPGranjaCollection
			if (CanDeepSave(entity.GPGranjaCollection, "List<GPGranja>|GPGranjaCollection", deepSaveType, innerList)) 
			{
				foreach(GPGranja child in entity.GPGranjaCollection)
				{	
					// GPGranja children get IdPais, their only link to Paises.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				// An empty collection with no pending deletions is not queued at all.
				if (entity.GPGranjaCollection.Count > 0 || entity.GPGranjaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPGranjaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPGranja>) DataRepository.GPGranjaProvider.DeepSave,
					new object[] { transactionManager, entity.GPGranjaCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContratosCompraCollectionGetByIdPaisProcedencia
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdPaisProcedencia, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPaisProcedencia", deepSaveType, innerList)) 
			{
				foreach(ContratosCompra child in entity.ContratosCompraCollectionGetByIdPaisProcedencia)
				{	
					// This ContratosCompra collection sets IdPaisProcedencia.
					if(child.IdPaisProcedenciaSource != null)
					{
						child.IdPaisProcedencia = child.IdPaisProcedenciaSource.IdPais;

					}
					else
					{
						child.IdPaisProcedencia = entity.IdPais;

					}

				}

				if (entity.ContratosCompraCollectionGetByIdPaisProcedencia.Count > 0 || entity.ContratosCompraCollectionGetByIdPaisProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPaisProcedencia",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPaisProcedencia, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContratosCompraCollectionGetByIdPaisProcedencia2
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdPaisProcedencia2, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPaisProcedencia2", deepSaveType, innerList)) 
			{
				foreach(ContratosCompra child in entity.ContratosCompraCollectionGetByIdPaisProcedencia2)
				{	
					// This ContratosCompra collection sets IdPaisProcedencia2.
					if(child.IdPaisProcedencia2Source != null)
					{
						child.IdPaisProcedencia2 = child.IdPaisProcedencia2Source.IdPais;

					}
					else
					{
						child.IdPaisProcedencia2 = entity.IdPais;

					}

				}

				if (entity.ContratosCompraCollectionGetByIdPaisProcedencia2.Count > 0 || entity.ContratosCompraCollectionGetByIdPaisProcedencia2.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPaisProcedencia2",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPaisProcedencia2, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region DomiciliosCollection
			if (CanDeepSave(entity.DomiciliosCollection, "List<Domicilios>|DomiciliosCollection", deepSaveType, innerList)) 
			{
				foreach(Domicilios child in entity.DomiciliosCollection)
				{	
					// Domicilios children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.DomiciliosCollection.Count > 0 || entity.DomiciliosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DomiciliosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Domicilios>) DataRepository.DomiciliosProvider.DeepSave,
					new object[] { transactionManager, entity.DomiciliosCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContratosCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.ContratosCollectionGetByIdPaisEnvio, "List<Contratos>|ContratosCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(Contratos child in entity.ContratosCollectionGetByIdPaisEnvio)
				{	
					// Contratos children in this collection get IdPaisEnvio.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.ContratosCollectionGetByIdPaisEnvio.Count > 0 || entity.ContratosCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region PedidosCompraCollectionGetByIdPaisProcedencia
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdPaisProcedencia, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPaisProcedencia", deepSaveType, innerList)) 
			{
				foreach(PedidosCompra child in entity.PedidosCompraCollectionGetByIdPaisProcedencia)
				{	
					// PedidosCompra children in this collection get IdPaisProcedencia.
					if(child.IdPaisProcedenciaSource != null)
					{
						child.IdPaisProcedencia = child.IdPaisProcedenciaSource.IdPais;

					}
					else
					{
						child.IdPaisProcedencia = entity.IdPais;

					}

				}

				if (entity.PedidosCompraCollectionGetByIdPaisProcedencia.Count > 0 || entity.PedidosCompraCollectionGetByIdPaisProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPaisProcedencia",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPaisProcedencia, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region MunicipiosCollection
			if (CanDeepSave(entity.MunicipiosCollection, "List<Municipios>|MunicipiosCollection", deepSaveType, innerList)) 
			{
				foreach(Municipios child in entity.MunicipiosCollection)
				{	
					// Municipios children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.MunicipiosCollection.Count > 0 || entity.MunicipiosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MunicipiosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Municipios>) DataRepository.MunicipiosProvider.DeepSave,
					new object[] { transactionManager, entity.MunicipiosCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContratosCollectionGetByIdPais
			if (CanDeepSave(entity.ContratosCollectionGetByIdPais, "List<Contratos>|ContratosCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(Contratos child in entity.ContratosCollectionGetByIdPais)
				{	
					// Contratos children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ContratosCollectionGetByIdPais.Count > 0 || entity.ContratosCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region FacturaCompraCollection
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList)) 
			{
				foreach(FacturaCompra child in entity.FacturaCompraCollection)
				{	
					// FacturaCompra children get IdPaisFactura.
					if(child.IdPaisFacturaSource != null)
					{
						child.IdPaisFactura = child.IdPaisFacturaSource.IdPais;

					}
					else
					{
						child.IdPaisFactura = entity.IdPais;

					}

				}

				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturaCompra>) DataRepository.FacturaCompraProvider.DeepSave,
					new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdPais
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdPais, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra child in entity.AlbaranCompraCollectionGetByIdPais)
				{	
					// AlbaranCompra children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.AlbaranCompraCollectionGetByIdPais.Count > 0 || entity.AlbaranCompraCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region TransporteCollectionGetByIdPais
			if (CanDeepSave(entity.TransporteCollectionGetByIdPais, "List<Transporte>|TransporteCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(Transporte child in entity.TransporteCollectionGetByIdPais)
				{	
					// Transporte children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.TransporteCollectionGetByIdPais.Count > 0 || entity.TransporteCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Transporte>) DataRepository.TransporteProvider.DeepSave,
					new object[] { transactionManager, entity.TransporteCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region TransporteCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.TransporteCollectionGetByIdPaisEnvio, "List<Transporte>|TransporteCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(Transporte child in entity.TransporteCollectionGetByIdPaisEnvio)
				{	
					// Transporte children in this collection get IdPaisEnvio.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.TransporteCollectionGetByIdPaisEnvio.Count > 0 || entity.TransporteCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Transporte>) DataRepository.TransporteProvider.DeepSave,
					new object[] { transactionManager, entity.TransporteCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlbaranesCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.AlbaranesCollectionGetByIdPaisEnvio, "List<Albaranes>|AlbaranesCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(Albaranes child in entity.AlbaranesCollectionGetByIdPaisEnvio)
				{	
					// Albaranes children in this collection get IdPaisEnvio.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.AlbaranesCollectionGetByIdPaisEnvio.Count > 0 || entity.AlbaranesCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region OfertasCollection
			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList)) 
			{
				foreach(Ofertas child in entity.OfertasCollection)
				{	
					// Ofertas children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.OfertasCollection.Count > 0 || entity.OfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Ofertas>) DataRepository.OfertasProvider.DeepSave,
					new object[] { transactionManager, entity.OfertasCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ProvinciasCollection
			if (CanDeepSave(entity.ProvinciasCollection, "List<Provincias>|ProvinciasCollection", deepSaveType, innerList)) 
			{
				foreach(Provincias child in entity.ProvinciasCollection)
				{	
					// Provincias children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ProvinciasCollection.Count > 0 || entity.ProvinciasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProvinciasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Provincias>) DataRepository.ProvinciasProvider.DeepSave,
					new object[] { transactionManager, entity.ProvinciasCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region PedidosCompraCollectionGetByIdPais
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdPais, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(PedidosCompra child in entity.PedidosCompraCollectionGetByIdPais)
				{	
					// PedidosCompra children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.PedidosCompraCollectionGetByIdPais.Count > 0 || entity.PedidosCompraCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlmacenCollection
			if (CanDeepSave(entity.AlmacenCollection, "List<Almacen>|AlmacenCollection", deepSaveType, innerList)) 
			{
				foreach(Almacen child in entity.AlmacenCollection)
				{	
					// Almacen children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.AlmacenCollection.Count > 0 || entity.AlmacenCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlmacenCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Almacen>) DataRepository.AlmacenProvider.DeepSave,
					new object[] { transactionManager, entity.AlmacenCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region CuentasBancariasCollection
			if (CanDeepSave(entity.CuentasBancariasCollection, "List<CuentasBancarias>|CuentasBancariasCollection", deepSaveType, innerList)) 
			{
				foreach(CuentasBancarias child in entity.CuentasBancariasCollection)
				{	
					// CuentasBancarias children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.CuentasBancariasCollection.Count > 0 || entity.CuentasBancariasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CuentasBancariasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.CuentasBancarias>) DataRepository.CuentasBancariasProvider.DeepSave,
					new object[] { transactionManager, entity.CuentasBancariasCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdPaisEnvio, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra child in entity.AlbaranCompraCollectionGetByIdPaisEnvio)
				{	
					// AlbaranCompra children in this collection get IdPaisEnvio.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.AlbaranCompraCollectionGetByIdPaisEnvio.Count > 0 || entity.AlbaranCompraCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdPaisProcedencia
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdPaisProcedencia, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdPaisProcedencia", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra child in entity.AlbaranCompraCollectionGetByIdPaisProcedencia)
				{	
					// AlbaranCompra children in this collection get IdPaisProcedencia.
					if(child.IdPaisProcedenciaSource != null)
					{
						child.IdPaisProcedencia = child.IdPaisProcedenciaSource.IdPais;

					}
					else
					{
						child.IdPaisProcedencia = entity.IdPais;

					}

				}

				if (entity.AlbaranCompraCollectionGetByIdPaisProcedencia.Count > 0 || entity.AlbaranCompraCollectionGetByIdPaisProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdPaisProcedencia",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdPaisProcedencia, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region PedidosCollectionGetByIdPais
			if (CanDeepSave(entity.PedidosCollectionGetByIdPais, "List<Pedidos>|PedidosCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(Pedidos child in entity.PedidosCollectionGetByIdPais)
				{	
					// Pedidos children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.PedidosCollectionGetByIdPais.Count > 0 || entity.PedidosCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region EmpresasCollection
			if (CanDeepSave(entity.EmpresasCollection, "List<Empresas>|EmpresasCollection", deepSaveType, innerList)) 
			{
				foreach(Empresas child in entity.EmpresasCollection)
				{	
					// Empresas children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.EmpresasCollection.Count > 0 || entity.EmpresasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Empresas>) DataRepository.EmpresasProvider.DeepSave,
					new object[] { transactionManager, entity.EmpresasCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region PedidosCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.PedidosCollectionGetByIdPaisEnvio, "List<Pedidos>|PedidosCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(Pedidos child in entity.PedidosCollectionGetByIdPaisEnvio)
				{	
					// Pedidos children in this collection get IdPaisEnvio.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.PedidosCollectionGetByIdPaisEnvio.Count > 0 || entity.PedidosCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region RepresentantesCollection
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList)) 
			{
				foreach(Representantes child in entity.RepresentantesCollection)
				{	
					// Representantes children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Representantes>) DataRepository.RepresentantesProvider.DeepSave,
					new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region CalendarioCollection
			if (CanDeepSave(entity.CalendarioCollection, "List<Calendario>|CalendarioCollection", deepSaveType, innerList)) 
			{
				foreach(Calendario child in entity.CalendarioCollection)
				{	
					// Calendario children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.CalendarioCollection.Count > 0 || entity.CalendarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Calendario>) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region TransportistasCollection
			if (CanDeepSave(entity.TransportistasCollection, "List<Transportistas>|TransportistasCollection", deepSaveType, innerList)) 
			{
				foreach(Transportistas child in entity.TransportistasCollection)
				{	
					// Transportistas children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.TransportistasCollection.Count > 0 || entity.TransportistasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TransportistasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Transportistas>) DataRepository.TransportistasProvider.DeepSave,
					new object[] { transactionManager, entity.TransportistasCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region EmpleadosCollection
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList)) 
			{
				foreach(Empleados child in entity.EmpleadosCollection)
				{	
					// Empleados children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Empleados>) DataRepository.EmpleadosProvider.DeepSave,
					new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ImportacionAEATCollection
			if (CanDeepSave(entity.ImportacionAEATCollection, "List<ImportacionAEAT>|ImportacionAEATCollection", deepSaveType, innerList)) 
			{
				foreach(ImportacionAEAT child in entity.ImportacionAEATCollection)
				{	
					// ImportacionAEAT children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ImportacionAEATCollection.Count > 0 || entity.ImportacionAEATCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ImportacionAEATCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ImportacionAEAT>) DataRepository.ImportacionAEATProvider.DeepSave,
					new object[] { transactionManager, entity.ImportacionAEATCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ClientesCollectionGetByIdPaisFactura
			if (CanDeepSave(entity.ClientesCollectionGetByIdPaisFactura, "List<Clientes>|ClientesCollectionGetByIdPaisFactura", deepSaveType, innerList)) 
			{
				foreach(Clientes child in entity.ClientesCollectionGetByIdPaisFactura)
				{	
					// Clientes children in this collection get IdPaisFactura.
					if(child.IdPaisFacturaSource != null)
					{
						child.IdPaisFactura = child.IdPaisFacturaSource.IdPais;

					}
					else
					{
						child.IdPaisFactura = entity.IdPais;

					}

				}

				if (entity.ClientesCollectionGetByIdPaisFactura.Count > 0 || entity.ClientesCollectionGetByIdPaisFactura.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdPaisFactura",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepSave,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdPaisFactura, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region FacturasCollectionGetByIdPais
			if (CanDeepSave(entity.FacturasCollectionGetByIdPais, "List<Facturas>|FacturasCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(Facturas child in entity.FacturasCollectionGetByIdPais)
				{	
					// Facturas children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.FacturasCollectionGetByIdPais.Count > 0 || entity.FacturasCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Facturas>) DataRepository.FacturasProvider.DeepSave,
					new object[] { transactionManager, entity.FacturasCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region PedidosCompraCollectionGetByIdPaisEnvio
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdPaisEnvio, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPaisEnvio", deepSaveType, innerList)) 
			{
				foreach(PedidosCompra child in entity.PedidosCompraCollectionGetByIdPaisEnvio)
				{	
					// PedidosCompra children in this collection get IdPaisEnvio.
					if(child.IdPaisEnvioSource != null)
					{
						child.IdPaisEnvio = child.IdPaisEnvioSource.IdPais;

					}
					else
					{
						child.IdPaisEnvio = entity.IdPais;

					}

				}

				if (entity.PedidosCompraCollectionGetByIdPaisEnvio.Count > 0 || entity.PedidosCompraCollectionGetByIdPaisEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPaisEnvio",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPaisEnvio, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region LineaGrupoPaisCollection
			if (CanDeepSave(entity.LineaGrupoPaisCollection, "List<LineaGrupoPais>|LineaGrupoPaisCollection", deepSaveType, innerList)) 
			{
				foreach(LineaGrupoPais child in entity.LineaGrupoPaisCollection)
				{	
					// LineaGrupoPais link rows get IdPais here. Their group key is handled just
					// below.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

					// Group lines also copy the group key from an attached group object. Without
					// one, the existing IdGrupoPais is kept.
					if(child.IdGrupoPaisSource != null)
					{
						child.IdGrupoPais = child.IdGrupoPaisSource.IdGrupoPais;

					}

				}

				if (entity.LineaGrupoPaisCollection.Count > 0 || entity.LineaGrupoPaisCollection.DeletedItems.Count > 0)
				{
					// The link rows are saved later, through this queue, after the groups written
					// immediately at the top of the method.
					deepHandles.Add("LineaGrupoPaisCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaGrupoPais>) DataRepository.LineaGrupoPaisProvider.DeepSave,
					new object[] { transactionManager, entity.LineaGrupoPaisCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList)) 
			{
				foreach(Proveedor child in entity.ProveedorCollection)
				{	
					// Proveedor children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor>) DataRepository.ProveedorProvider.DeepSave,
					new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContratosCompraCollectionGetByIdPais
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdPais, "List<ContratosCompra>|ContratosCompraCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(ContratosCompra child in entity.ContratosCompraCollectionGetByIdPais)
				{	
					// ContratosCompra children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ContratosCompraCollectionGetByIdPais.Count > 0 || entity.ContratosCompraCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ContactosCollection
			if (CanDeepSave(entity.ContactosCollection, "List<Contactos>|ContactosCollection", deepSaveType, innerList)) 
			{
				foreach(Contactos child in entity.ContactosCollection)
				{	
					// Contactos children get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ContactosCollection.Count > 0 || entity.ContactosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contactos>) DataRepository.ContactosProvider.DeepSave,
					new object[] { transactionManager, entity.ContactosCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region ClientesCollectionGetByIdPais
			if (CanDeepSave(entity.ClientesCollectionGetByIdPais, "List<Clientes>|ClientesCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(Clientes child in entity.ClientesCollectionGetByIdPais)
				{	
					// Clientes children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.ClientesCollectionGetByIdPais.Count > 0 || entity.ClientesCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepSave,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region PedidosCompraCollectionGetByIdPaisProcedencia2
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdPaisProcedencia2, "List<PedidosCompra>|PedidosCompraCollectionGetByIdPaisProcedencia2", deepSaveType, innerList)) 
			{
				foreach(PedidosCompra child in entity.PedidosCompraCollectionGetByIdPaisProcedencia2)
				{	
					// PedidosCompra children in this collection get IdPaisProcedencia2.
					if(child.IdPaisProcedencia2Source != null)
					{
						child.IdPaisProcedencia2 = child.IdPaisProcedencia2Source.IdPais;

					}
					else
					{
						child.IdPaisProcedencia2 = entity.IdPais;

					}

				}

				if (entity.PedidosCompraCollectionGetByIdPaisProcedencia2.Count > 0 || entity.PedidosCompraCollectionGetByIdPaisProcedencia2.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdPaisProcedencia2",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdPaisProcedencia2, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			#region AlbaranesCollectionGetByIdPais
			if (CanDeepSave(entity.AlbaranesCollectionGetByIdPais, "List<Albaranes>|AlbaranesCollectionGetByIdPais", deepSaveType, innerList)) 
			{
				foreach(Albaranes child in entity.AlbaranesCollectionGetByIdPais)
				{	
					// Albaranes children in this collection get IdPais.
					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;

					}
					else
					{
						child.IdPais = entity.IdPais;

					}

				}

				if (entity.AlbaranesCollectionGetByIdPais.Count > 0 || entity.AlbaranesCollectionGetByIdPais.DeletedItems.Count > 0)
				{
					// This is the last entry queued. The queued saves run through DynamicInvoke,
					// which wraps any exception from a child provider in a
					// TargetInvocationException, and any entries not yet run are then skipped.
					deepHandles.Add("AlbaranesCollectionGetByIdPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdPais, deepSaveType, childTypes, innerList }
					));
				} 
			}		
			#endregion 
			
			// Process all the queued delegates now
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
				
			// A deleted country is removed only after the queued child saves have run, so
			// dependent rows are handled before the parent row goes.
			if (entity.IsDeleted)
			{
				// This is the same Save call used for an entity that is not deleted. Only the
				// timing differs: here it comes after every queued child DeepSave has run.
				this.Save(transactionManager, entity);
			}
                	
			// Only the local reference is dropped. The queued delegates have already run by this
			// point.
			deepHandles = null;
			
			// True is returned whenever the entity is not null. Failures surface only as
			// exceptions.
			return true;
		}
		#endregion
	} // End Class
}
