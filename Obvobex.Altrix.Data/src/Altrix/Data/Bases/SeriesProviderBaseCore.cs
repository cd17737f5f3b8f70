/*
 * Loads and saves Series rows through stored procedures and a bulk copy, turning result sets into
 * Series entities and entities back into command parameters. Every query or write builds a fresh
 * SqlDatabase from the stored connection string and raises OnDataRequesting and OnDataRequested
 * around its command. The command runs on the TransactionManager when one is given, and on its own
 * connection otherwise. Result sets become entities through Fill, which expects the twelve Series
 * columns in a fixed order. DeepLoad and DeepSave walk the related Script and the child
 * collections that point at a series through DataRepository providers, queue the child work as
 * delegates, and run it after the parent step.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SeriesProviderBaseCore"/> implementation.
	/// It exposes predefined query and save methods.
	/// You must override this class to customize and add your owm methods.
	/// </summary>
	public class SeriesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Series, Obvobex.Altrix.Model.SeriesKey>
	{
		/// <summary>
		/// Only stores the connection string and opens nothing. Each data method later builds its
		/// own SqlDatabase or SqlBulkCopy from it.
		/// </summary>
		public SeriesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		
		/// <summary>
		/// Read at the start of every data method, so a new value set through ConnectionString
		/// applies to the next call but not to a call already running.
		/// </summary>
		private string _connectionString;
		///<summary>
		/// Provides connection string of database for current logged user.
		///</summary>
		public string ConnectionString
		{
			get
            {
				return this._connectionString;
			}
            // The value is not checked here, so a null or malformed string only fails when a later
            // method creates its SqlDatabase or bulk copy.
            set
            {
                this._connectionString = value;
            }
		}
		
		#region GetAll
		
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Series objects.</returns>
		public override Obvobex.Altrix.Model.TList<Series> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call. The Series_Get_List procedure gets no
			// parameters, so it returns the whole table.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_Get_List");
			IDataReader reader = null;
            // The list is created before the Requesting event, so listeners receive the same
            // instance that Fill populates and the method returns.
            Obvobex.Altrix.Model.TList<Series> rows = new Obvobex.Altrix.Model.TList<Series>();
			
			try
			{
				// Raised inside try, so the finally block runs even if a handler throws. The
				// reader is still null at that point, so there is nothing to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a TransactionManager the reader runs inside that transaction, so rows
				// written earlier in the same transaction are visible. Otherwise the database
				// object supplies a separate connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill consumes the whole reader, so OnDataRequested fires only after every row
				// has been added to the list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, for example on a NULL in a column
				// read without an IsDBNull check, so the result set is released before the
				// exception leaves.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			// An empty result set gives an empty list, never null.
			return rows;
		}
		
		#endregion
		
		#region Delete

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SeriesKey key)
		{
			// Unwraps the key object to its single IdSerie part. A null key throws on this
			// property access before any database work starts.
			return Delete(transactionManager, key.IdSerie);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<param name="_idSerie">. Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idSerie)
		{
			// Passes a null TransactionManager, so the delete runs on its own connection outside
			// any transaction.
			return Delete(null, _idSerie);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<param name="_idSerie">. Primary Key.</param>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idSerie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_Delete");
			
			// The key parameter is bound before OnDataRequesting, so handlers see a complete
			// command. In Insert and Update the event fires before the parameters are bound.
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, _idSerie);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Holds the affected-row count from the procedure. Nothing here treats a count above
			// one differently from a count of one.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			// Raised before the count is checked, so listeners are notified even when no row
			// matched.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
						
			// Zero affected rows means no series with that IdSerie was removed. The caller gets
			// false rather than an exception.
			if (results == 0)
			{
				return false;
			}
				
			commandWrapper = null;
			
			// Any non-zero count becomes true. For example, 1 gives true, and so would a negative
			// count.
			return Convert.ToBoolean(results);
		}

		#endregion Delete
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Retrieves rows from the DataSource based on the IdScript index.
		/// </summary>
		/// <param name="_idScript"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Series objects.</returns>
		public Obvobex.Altrix.Model.TList<Series> GetByIdScript(System.Nullable<System.Int64> _idScript)
		{
			// Null TransactionManager, so the query runs on a separate connection outside any
			// transaction.
			return GetByIdScript(null, _idScript);
		}
		
		
		/// <summary>
		/// 	Retrieves rows from the DataSource based on the IdScript index.
		/// </summary>
		/// <param name="_idScript"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Series objects.</returns>
		public Obvobex.Altrix.Model.TList<Series> GetByIdScript(TransactionManager transactionManager, System.Nullable<System.Int64> _idScript)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_GetByIdScript");
            Obvobex.Altrix.Model.TList<Series> rows = new Obvobex.Altrix.Model.TList<Series>();
			
			// The nullable Int64 is passed as given. When _idScript has no value, which rows match
			// is left to the Series_GetByIdScript procedure.
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, _idScript);
						
			// Unlike GetAll, this event is raised before try. If a handler throws here, no reader
			// exists yet, so nothing needs closing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdScript", rows));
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
				// IdScript is an index here rather than a unique key, so the list may hold any
				// number of series, including none.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdScript", rows));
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

        
		#endregion
		
		#region Get By Unique Key Functions
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Series"/> instance.</returns>
		public override Obvobex.Altrix.Model.Series Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SeriesKey key)
		{
			// Primary-key lookup goes through GetByIdSerie. It therefore returns null when the row
			// is absent and throws DataException when more than one row comes back.
			return GetByIdSerie(transactionManager, key.IdSerie );
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSerie"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Series"/> class.</returns>
		public Obvobex.Altrix.Model.Series GetByIdSerie(TransactionManager transactionManager, System.String _idSerie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_GetByIdSerie");
            Obvobex.Altrix.Model.TList<Series> rows = new Obvobex.Altrix.Model.TList<Series>();
			
			// IdSerie is bound as DbType.String. A null _idSerie is passed on unchanged, and the
			// procedure decides what matches.
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, _idSerie);
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerie", rows));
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
				// Rows are collected into a list first so the count can be checked after the
				// reader is closed.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerie", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

            // Exactly one row is returned as is, zero rows give null, and two or more raise
            // DataException. For example, a procedure that returns 2 rows for key 'A' throws
            // rather than picking one of them.
            if (rows.Count == 1)
            {
                return rows[0];
            }
            else if (rows.Count == 0)
            {
                return null;
            }
            else
            {
			    throw new DataException("Cannot find the unique instance of the class.");
            }
            
		}

		
		#endregion
		
		#region Increment Methods
		
		///<summary>
		///  Increments the specified value. 
		///</summary>
		///<remarks> 
		///</remarks>
		public void Increment(System.String idSerie, ref System.String value)
		{
			// Null TransactionManager, so the increment runs on its own connection and is not
			// undone with any surrounding transaction.
			Increment(null, idSerie, ref value);
		}
		
		///<summary>
		///  Increments the specified value. 
		///</summary>
		///<param name="idSerie"></param>
		///<param name="value"></param>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<remarks> 
		///</remarks>
		public void Increment(TransactionManager transactionManager, System.String idSerie, ref System.String value)
		{
			#region incrementDbCommand
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses database.GetStoredProcCommand directly instead of the
			// StoredProcedureProvider.GetCommandWrapper call that the other methods here use.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Series_Increment");
			
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, idSerie);

			
			// The null entity is cast to IEntity to choose between the CommandEventArgs
			// constructors that take an entity or a list. The event fires before @Value is added,
			// so handlers see only @IdSerie.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Increment", (IEntity)null));
			// @Value is an output parameter of size 25, which caps the returned string at 25
			// characters. The incoming ref value is not sent as input, because the parameter
			// direction is Output.
			database.AddParameter(commandWrapper, "@Value", DbType.String, 25, ParameterDirection.Output, true, 0, 0, String.Empty, DataRowVersion.Current, value );
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Increment", (IEntity)null));
			
			// The output is read only after execution has finished. The caller's variable is
			// always overwritten with the procedure's result, replacing whatever it held before
			// the call.
			value = Utility.GetParameterValue<System.String>(commandWrapper.Parameters["@Value"]);
			
			#endregion incrementDbCommand
			

		}
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;Series&gt; From a ADO.Net Data Reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="rows">A TList&lt;Series&gt; object.</param>
		public static Obvobex.Altrix.Model.TList<Series> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Series> rows)
		{
			// The custom-field list for Series is fetched once per Fill call, not once per row. A
			// null result means no extra columns are read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Series));
			
			// List-change notifications are turned off while rows are added, so bound listeners
			// are not told once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Series c = new Series();

				// Entity events are suppressed while the properties are set from the reader, so
				// these assignments are not reported as edits.
				c.SuppressEntityEvents = true;

				// Columns are read by position 0 to 11. Every procedure feeding Fill must return
				// IdSerie, Descripcion, NumeroSerieInicial, NumeroSerieFinal, UltimaFechaUso,
				// UltimoNumeroSerie, IncrementoSerie, IsNumeric, CanRecover, GrupoSerie,
				// FormatoSerie and IdScript in that order.
				c.IdSerie = (string)reader[0];
				
				// OriginalIdSerie keeps the key as loaded. Update sends it alongside IdSerie, so
				// the stored row can still be found after IdSerie is edited in memory.
				c.OriginalIdSerie = c.IdSerie;
				
				// Columns 0, 1, 6, 7 and 8 are cast without an IsDBNull check. A NULL in any of
				// them makes the cast throw InvalidCastException.
				c.Descripcion = (string)reader[1];
				
				// Nullable columns map DBNull to null. For example, a NULL NumeroSerieInicial
				// gives null, not an empty string.
				c.NumeroSerieInicial = (reader.IsDBNull(2))?null:(string)reader[2];
				
				c.NumeroSerieFinal = (reader.IsDBNull(3))?null:(string)reader[3];
				
				c.UltimaFechaUso = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
				
				c.UltimoNumeroSerie = (reader.IsDBNull(5))?null:(string)reader[5];
				
				c.IncrementoSerie = (int)reader[6];
				
				c.IsNumeric = (bool)reader[7];
				
				c.CanRecover = (bool)reader[8];
				
				c.GrupoSerie = (reader.IsDBNull(9))?null:(string)reader[9];
				
				c.FormatoSerie = (reader.IsDBNull(10))?null:(string)reader[10];
				
				// Unboxed as Int64?, so the column must come back as a 64-bit integer. A 32-bit
				// integer value would make this cast throw.
				c.IdScript = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
			
				if (fields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in fields)
					{
						// Custom columns are found by name through GetOrdinal, which throws if the
						// result set lacks that column. SQL NULLs are stored as DBNull.Value
						// rather than null.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
			
				// AcceptChanges marks the freshly read entity as unchanged, so it does not count
				// as added or modified after loading.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list it was given. GetAll, GetByIdScript, GetByIdSerie and Find
			// ignore the return value and keep their own reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Series"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to reads the values from.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Series"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Series entity)
		{
			// Reads at most one row. With an empty reader the entity is left untouched and no
			// error is raised.
			if (!reader.Read())
				return;

			entity.IdSerie = (string)reader[0];
			// Takes the original key by column name while the other values are read by position.
			// Both refer to the same column only when IdSerie is first in the result set.
			entity.OriginalIdSerie = (string)reader["IdSerie"];
			entity.Descripcion = (string)reader[1];
			entity.NumeroSerieInicial = (reader.IsDBNull(2))?null:(string)reader[2];
			entity.NumeroSerieFinal = (reader.IsDBNull(3))?null:(string)reader[3];
			entity.UltimaFechaUso = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
			entity.UltimoNumeroSerie = (reader.IsDBNull(5))?null:(string)reader[5];
			entity.IncrementoSerie = (int)reader[6];
			entity.IsNumeric = (bool)reader[7];
			entity.CanRecover = (bool)reader[8];
			entity.GrupoSerie = (reader.IsDBNull(9))?null:(string)reader[9];
			entity.FormatoSerie = (reader.IsDBNull(10))?null:(string)reader[10];
			entity.IdScript = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
			// Unlike Fill, this overload reads no custom fields and does not suppress entity
			// events while copying the values.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Series"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to reads the values from.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Series"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Series entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			// Columns are looked up by name here, so their order in the DataSet does not matter,
			// unlike the reader overload.
			entity.IdSerie = (string)dataRow["IdSerie"];
			entity.OriginalIdSerie = (string)dataRow["IdSerie"];
			entity.Descripcion = (string)dataRow["Descripcion"];
			entity.NumeroSerieInicial = Convert.IsDBNull(dataRow["NumeroSerieInicial"]) ? null : (System.String)dataRow["NumeroSerieInicial"];
			entity.NumeroSerieFinal = Convert.IsDBNull(dataRow["NumeroSerieFinal"]) ? null : (System.String)dataRow["NumeroSerieFinal"];
			entity.UltimaFechaUso = Convert.IsDBNull(dataRow["UltimaFechaUso"]) ? null : (System.DateTime?)dataRow["UltimaFechaUso"];
			entity.UltimoNumeroSerie = Convert.IsDBNull(dataRow["UltimoNumeroSerie"]) ? null : (System.String)dataRow["UltimoNumeroSerie"];
			entity.IncrementoSerie = (int)dataRow["IncrementoSerie"];
			entity.IsNumeric = (bool)dataRow["IsNumeric"];
			entity.CanRecover = (bool)dataRow["CanRecover"];
			entity.GrupoSerie = Convert.IsDBNull(dataRow["GrupoSerie"]) ? null : (System.String)dataRow["GrupoSerie"];
			entity.FormatoSerie = Convert.IsDBNull(dataRow["FormatoSerie"]) ? null : (System.String)dataRow["FormatoSerie"];
			entity.IdScript = Convert.IsDBNull(dataRow["IdScript"]) ? null : (System.Int64?)dataRow["IdScript"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this object.
		/// This version of DeepLoad also takes in a Type[]. 
		/// This Type array instructs the DeepLoad method 
		/// which child property collections to load.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Series object.</param>
		/// <param name="deep">Boolean. If true then all child property references are also populated; otherwise false.</param>
		/// <param name="deepLoadType">enum. This specifies how to load the object's properties. Example: Which collections to include, which to exclude</param>
		/// <param name="childTypes">Type array. This is used with DeepLoadType.IncludeChildren. Loads just the properties specified in this Type array.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track infinite loops.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Series entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if (entity == null)
				return;
			
			
			#region IdScriptSource	- Hard
			// CanDeepLoad decides from deepLoadType and innerList whether this relation is wanted.
			// The Script is fetched only if IdScriptSource is still null, so an existing reference
			// is kept.
			if (CanDeepLoad(entity, "Script|IdScriptSource", deepLoadType, innerList) && entity.IdScriptSource == null)
			{
				// A series without IdScript looks up Script 0, because GetValueOrDefault turns a
				// null into 0 before the call.
				entity.IdScriptSource = DataRepository.ScriptProvider.GetByIdScript(transactionManager, (System.Int64)entity.IdScript.GetValueOrDefault());
				
				// Deep load child property
				if (deep && entity.IdScriptSource != null)
				{
					// innerList is one session shared by the whole deep load. SkipChildren is set
					// only around the nested Script load and cleared again right after it.
					innerList.SkipChildren = true;
					DataRepository.ScriptProvider.DeepLoad(transactionManager, entity.IdScriptSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child loads are deferred. Each selected collection is fetched now, but its own
			// DeepLoad is stored here as a delegate with an argument array and invoked only after
			// every collection of this series has been assigned. The keys are distinct property
			// names, so Add never meets a duplicate.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<Configuracion>

			// Every block below follows the same pattern. It checks the relation name, queries the
			// child provider by this series' IdSerie, and queues a nested DeepLoad only when deep
			// is true and the list is not empty.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieFacturacion", deepLoadType, innerList))
			{				
				// The collection is replaced unconditionally, unlike IdScriptSource. Any list
				// already on the entity is discarded and reloaded.
				entity.ConfiguracionCollectionGetByIdSerieFacturacion = DataRepository.ConfiguracionProvider.GetByIdSerieFacturacion(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSerieFacturacion.Count > 0)
				{
					// The cast to DeepLoadHandle<Configuracion> selects the list-taking DeepLoad.
					// The object array must match that delegate's parameters in number, type and
					// order, or DynamicInvoke fails at run time.
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieFacturacion",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieFacturacion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Configuracion>

			// Configuracion is linked to Series through several foreign keys. Each link has its
			// own relation string, so CanDeepLoad can include or skip each one separately.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieRecepcion", deepLoadType, innerList))
			{				
				entity.ConfiguracionCollectionGetByIdSerieRecepcion = DataRepository.ConfiguracionProvider.GetByIdSerieRecepcion(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSerieRecepcion.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieRecepcion",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieRecepcion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Configuracion>

			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieAlbaranCompra", deepLoadType, innerList))
			{				
				entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra = DataRepository.ConfiguracionProvider.GetByIdSerieAlbaranCompra(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieAlbaranCompra",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Facturas>

			// Facturas are fetched with GetByIdSerieFacturacion, the same lookup name used for the
			// first Configuracion collection.
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList))
			{				
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdSerieFacturacion(transactionManager, entity.IdSerie);

				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Facturas >) DataRepository.FacturasProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Configuracion>

			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieFacturacionCompra", deepLoadType, innerList))
			{				
				entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra = DataRepository.ConfiguracionProvider.GetByIdSerieFacturacionCompra(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieFacturacionCompra",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Albaranes>

			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{				
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdSerieAlbaranes(transactionManager, entity.IdSerie);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<AlbaranCompra>

			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{				
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSerieAlbaranCompra(transactionManager, entity.IdSerie);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Configuracion>

			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieAlbaranes", deepLoadType, innerList))
			{				
				entity.ConfiguracionCollectionGetByIdSerieAlbaranes = DataRepository.ConfiguracionProvider.GetByIdSerieAlbaranes(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSerieAlbaranes.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieAlbaranes",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieAlbaranes, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<FacturaCompra>

			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList))
			{				
				// FacturaCompra is fetched with a plain GetByIdSerie lookup instead of a
				// role-specific one.
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdSerie(transactionManager, entity.IdSerie);

				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturaCompra >) DataRepository.FacturaCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<PedidosCompra>

			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{				
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdSeriePedidosCompra(transactionManager, entity.IdSerie);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Articulos>

			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{				
				// Articulos reference the series through IdSerieLoteRecepcion, so this lookup uses
				// that link.
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdSerieLoteRecepcion(transactionManager, entity.IdSerie);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Pedidos>

			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{				
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdSeriePedidos(transactionManager, entity.IdSerie);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Configuracion>

			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSeriePedidos", deepLoadType, innerList))
			{				
				entity.ConfiguracionCollectionGetByIdSeriePedidos = DataRepository.ConfiguracionProvider.GetByIdSeriePedidos(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSeriePedidos.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSeriePedidos",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSeriePedidos, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Configuracion>

			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSeriePedidosCompra", deepLoadType, innerList))
			{				
				entity.ConfiguracionCollectionGetByIdSeriePedidosCompra = DataRepository.ConfiguracionProvider.GetByIdSeriePedidosCompra(transactionManager, entity.IdSerie);

				if (deep && entity.ConfiguracionCollectionGetByIdSeriePedidosCompra.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSeriePedidosCompra",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSeriePedidosCompra, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			// Runs the queued child DeepLoads. DynamicInvoke goes through reflection and wraps any
			// exception a handler throws in TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Series objects.</returns>
		public override Obvobex.Altrix.Model.TList<Series> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameters argument becomes an empty SqlFilterParameterCollection. The loop
			// below then binds nothing, and the dynamic procedure receives only what
			// GetCommandWrapper builds from orderBy.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The SeriesColumn type, the filter and orderBy are handed to GetCommandWrapper to
			// shape the Series_Find_Dynamic command. The filter values themselves are bound
			// separately below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_Find_Dynamic", typeof(SeriesColumn), filter, orderBy);
			SqlFilterParameter param;
            Obvobex.Altrix.Model.TList<Series> rows = new Obvobex.Altrix.Model.TList<Series>();
			
			// Each filter entry becomes one input parameter under its own name and DbType. For
			// example, two filters give two parameters, added in collection order.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				// Uses the same positional Fill as the other queries, so the dynamic procedure
				// must return the Series columns in the standard order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>Only entities in the added state are written.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Series> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The transaction's connection and transaction are reused only when the manager is
			// open. Otherwise SqlBulkCopy opens its own connection from the string, and the copy
			// is not part of any TransactionManager.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts give null if the manager holds a non-SqlClient connection or
				// transaction.
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds, instead of the 30-second SqlBulkCopy default.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Series";
			
			// This in-memory table mirrors the twelve Series columns and their nullability. The
			// mappings below pair each column by name, so the table's column order need not match
			// the server's.
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdSerie", typeof(System.String));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("Descripcion", typeof(System.String));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("NumeroSerieInicial", typeof(System.String));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("NumeroSerieFinal", typeof(System.String));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("UltimaFechaUso", typeof(System.DateTime));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("UltimoNumeroSerie", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IncrementoSerie", typeof(System.Int32));
			col6.AllowDBNull = false;
			DataColumn col7 = dataTable.Columns.Add("IsNumeric", typeof(System.Boolean));
			col7.AllowDBNull = false;
			DataColumn col8 = dataTable.Columns.Add("CanRecover", typeof(System.Boolean));
			col8.AllowDBNull = false;
			DataColumn col9 = dataTable.Columns.Add("GrupoSerie", typeof(System.String));
			col9.AllowDBNull = true;
			DataColumn col10 = dataTable.Columns.Add("FormatoSerie", typeof(System.String));
			col10.AllowDBNull = true;
			DataColumn col11 = dataTable.Columns.Add("IdScript", typeof(System.Int64));
			col11.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdSerie", "IdSerie");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("NumeroSerieInicial", "NumeroSerieInicial");
			bulkCopy.ColumnMappings.Add("NumeroSerieFinal", "NumeroSerieFinal");
			bulkCopy.ColumnMappings.Add("UltimaFechaUso", "UltimaFechaUso");
			bulkCopy.ColumnMappings.Add("UltimoNumeroSerie", "UltimoNumeroSerie");
			bulkCopy.ColumnMappings.Add("IncrementoSerie", "IncrementoSerie");
			bulkCopy.ColumnMappings.Add("IsNumeric", "IsNumeric");
			bulkCopy.ColumnMappings.Add("CanRecover", "CanRecover");
			bulkCopy.ColumnMappings.Add("GrupoSerie", "GrupoSerie");
			bulkCopy.ColumnMappings.Add("FormatoSerie", "FormatoSerie");
			bulkCopy.ColumnMappings.Add("IdScript", "IdScript");
			
			// Only entities in the Added state are copied. Unchanged, modified and deleted
			// entities in the same list are skipped.
			foreach (Obvobex.Altrix.Model.Series entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				
				row["IdSerie"] = entity.IdSerie;
				row["Descripcion"] = entity.Descripcion;
				row["NumeroSerieInicial"] = entity.NumeroSerieInicial;
				row["NumeroSerieFinal"] = entity.NumeroSerieFinal;
				// A missing UltimaFechaUso or IdScript is stored as DBNull.Value. Strings are
				// assigned as they are.
				row["UltimaFechaUso"] = entity.UltimaFechaUso.HasValue ? (object) entity.UltimaFechaUso : System.DBNull.Value;
				row["UltimoNumeroSerie"] = entity.UltimoNumeroSerie;
				row["IncrementoSerie"] = entity.IncrementoSerie;
				row["IsNumeric"] = entity.IsNumeric;
				row["CanRecover"] = entity.CanRecover;
				row["GrupoSerie"] = entity.GrupoSerie;
				row["FormatoSerie"] = entity.FormatoSerie;
				row["IdScript"] = entity.IdScript.HasValue ? (object) entity.IdScript : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				// WriteToServer sends all queued rows. If it throws, the finally block closes the
				// copy and the state loop below never runs, so the entities stay Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// set the entity state of the inserted rows
			foreach (Obvobex.Altrix.Model.Series entity in entities)
			{
				// Uses the same Added test that chose the rows, so only the entities that were
				// copied get their key as OriginalIdSerie and are marked unchanged.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdSerie = entity.IdSerie;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Series object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Series object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Series entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_Insert");
			
			// The event fires before any parameter is bound, so handlers see the command without
			// parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, entity.IdSerie );
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion );
			database.AddInParameter(commandWrapper, "@NumeroSerieInicial", DbType.String, entity.NumeroSerieInicial );
			database.AddInParameter(commandWrapper, "@NumeroSerieFinal", DbType.String, entity.NumeroSerieFinal );
			// A missing UltimaFechaUso or IdScript is sent as DBNull.Value, while nullable strings
			// are passed as they are.
			database.AddInParameter(commandWrapper, "@UltimaFechaUso", DbType.DateTime, (entity.UltimaFechaUso.HasValue ? (object) entity.UltimaFechaUso : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UltimoNumeroSerie", DbType.String, entity.UltimoNumeroSerie );
			database.AddInParameter(commandWrapper, "@IncrementoSerie", DbType.Int32, entity.IncrementoSerie );
			database.AddInParameter(commandWrapper, "@IsNumeric", DbType.Boolean, entity.IsNumeric );
			database.AddInParameter(commandWrapper, "@CanRecover", DbType.Boolean, entity.CanRecover );
			database.AddInParameter(commandWrapper, "@GrupoSerie", DbType.String, entity.GrupoSerie );
			database.AddInParameter(commandWrapper, "@FormatoSerie", DbType.String, entity.FormatoSerie );
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, (entity.IdScript.HasValue ? (object) entity.IdScript : System.DBNull.Value));
			
			// Each custom field adds one parameter named '@' plus the field name, with its DbType
			// from Utility.GetDbType. For example, a field Color becomes @Color. The procedure
			// must accept every such parameter.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Series));
			
			if (fields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in fields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The key and change tracking are updated whatever the row count, so even a count of
			// zero leaves the entity marked unchanged.
			entity.OriginalIdSerie = entity.IdSerie;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Returns false only when the reported count is zero.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Series object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Series entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Series_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, entity.IdSerie );
			// Both the current and the original key are sent. The procedure therefore gets the key
			// the row had when loaded or last saved, even when IdSerie has been changed in memory.
			database.AddInParameter(commandWrapper, "@OriginalIdSerie", DbType.String, entity.OriginalIdSerie);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion );
			database.AddInParameter(commandWrapper, "@NumeroSerieInicial", DbType.String, entity.NumeroSerieInicial );
			database.AddInParameter(commandWrapper, "@NumeroSerieFinal", DbType.String, entity.NumeroSerieFinal );
			database.AddInParameter(commandWrapper, "@UltimaFechaUso", DbType.DateTime, (entity.UltimaFechaUso.HasValue ? (object) entity.UltimaFechaUso : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@UltimoNumeroSerie", DbType.String, entity.UltimoNumeroSerie );
			database.AddInParameter(commandWrapper, "@IncrementoSerie", DbType.Int32, entity.IncrementoSerie );
			database.AddInParameter(commandWrapper, "@IsNumeric", DbType.Boolean, entity.IsNumeric );
			database.AddInParameter(commandWrapper, "@CanRecover", DbType.Boolean, entity.CanRecover );
			database.AddInParameter(commandWrapper, "@GrupoSerie", DbType.String, entity.GrupoSerie );
			database.AddInParameter(commandWrapper, "@FormatoSerie", DbType.String, entity.FormatoSerie );
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, (entity.IdScript.HasValue ? (object) entity.IdScript : System.DBNull.Value) );
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Series));
			
			if (fields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in fields)
				{
					// Custom fields are bound the same way as in Insert, one '@'-prefixed
					// parameter per field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After execution the current key becomes the original one for the next Update.
			entity.OriginalIdSerie = entity.IdSerie;
			
			// Unlike Insert, the Requested event fires before AcceptChanges, so handlers still see
			// the entity in its pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Saves this <see cref="IEntity"/> and the child property collections 
		/// only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Series object.</param>
		/// <param name="deepSaveType">enum. This specifies how to save the object's properties. Example: Which collections to also save, which to exclude</param>
		/// <param name="childTypes">Type array. This is used with DeepSaveType.IncludeChildren. Saves just the child properties specified in this Type array.</param>
		/// <param name="innerList">A Hashtable to track infinite recussion</param>
		/// <remarks>
		/// Use this method to save the child property collections in this object.
		/// This is a more granular level save method which also takes in a Type[]. 
		/// This Type array instructs the DeepSaveType method 
		/// which child property references to save.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Series entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;

			#region IdScriptSource

			// The referenced Script is saved first, and its IdScript is copied into the series.
			// The series row is therefore written with the Script's key as it stands after that
			// save.
			if (CanDeepSave(entity, "Script|IdScriptSource", deepSaveType, innerList) && entity.IdScriptSource != null)
			{
				DataRepository.ScriptProvider.Save(transactionManager, entity.IdScriptSource);
				entity.IdScript = entity.IdScriptSource.IdScript;
			}
			#endregion 
			
			// A series that is not deleted is saved before its children, so the rows they point at
			// already exist. A deleted series is saved only after the child handlers have run.
			if (!entity.IsDeleted)
				Save(transactionManager, entity); //save the parent
			
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			#region List<Configuracion>
			// CanDeepSave is called with the collection rather than the entity. Each child's
			// foreign key is realigned before its save is queued.
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSerieFacturacion, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieFacturacion", deepSaveType, innerList))
			{
				// Each child takes the IdSerie of its own referenced Series when one is set, and
				// the parent's IdSerie otherwise. For example, a child whose source is series 'B'
				// keeps 'B' even in the list of series 'A'.
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSerieFacturacion)
				{
					if(child.IdSerieFacturacionSource != null)
					{
						child.IdSerieFacturacion = child.IdSerieFacturacionSource.IdSerie;
					}
					else
					{
						child.IdSerieFacturacion = entity.IdSerie ;
					}

				}

				// The save is queued when the list has items or deleted items, so removals alone
				// still reach the database.
				if (entity.ConfiguracionCollectionGetByIdSerieFacturacion.Count > 0 || entity.ConfiguracionCollectionGetByIdSerieFacturacion.DeletedItems.Count > 0)
				{
					// The stored arguments hold the live collection and session, so the nested
					// DeepSave sees any changes made to them before the handlers run.
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieFacturacion",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieFacturacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSerieRecepcion, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieRecepcion", deepSaveType, innerList))
			{
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSerieRecepcion)
				{
					if(child.IdSerieRecepcionSource != null)
					{
						child.IdSerieRecepcion = child.IdSerieRecepcionSource.IdSerie;
					}
					else
					{
						child.IdSerieRecepcion = entity.IdSerie ;
					}

				}

				if (entity.ConfiguracionCollectionGetByIdSerieRecepcion.Count > 0 || entity.ConfiguracionCollectionGetByIdSerieRecepcion.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieRecepcion",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieRecepcion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieAlbaranCompra", deepSaveType, innerList))
			{
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra)
				{
					if(child.IdSerieAlbaranCompraSource != null)
					{
						child.IdSerieAlbaranCompra = child.IdSerieAlbaranCompraSource.IdSerie;
					}
					else
					{
						child.IdSerieAlbaranCompra = entity.IdSerie ;
					}

				}

				if (entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra.Count > 0 || entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieAlbaranCompra",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieAlbaranCompra, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Facturas>
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
			{
				// Facturas use the IdSerieFacturacion link, which is realigned the same way as the
				// Configuracion children.
				foreach (Facturas child in entity.FacturasCollection)
				{
					if(child.IdSerieFacturacionSource != null)
					{
						child.IdSerieFacturacion = child.IdSerieFacturacionSource.IdSerie;
					}
					else
					{
						child.IdSerieFacturacion = entity.IdSerie ;
					}

				}

				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Facturas >) DataRepository.FacturasProvider.DeepSave,
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieFacturacionCompra", deepSaveType, innerList))
			{
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra)
				{
					if(child.IdSerieFacturacionCompraSource != null)
					{
						child.IdSerieFacturacionCompra = child.IdSerieFacturacionCompraSource.IdSerie;
					}
					else
					{
						child.IdSerieFacturacionCompra = entity.IdSerie ;
					}

				}

				if (entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra.Count > 0 || entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieFacturacionCompra",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieFacturacionCompra, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Albaranes>
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				foreach (Albaranes child in entity.AlbaranesCollection)
				{
					if(child.IdSerieAlbaranesSource != null)
					{
						child.IdSerieAlbaranes = child.IdSerieAlbaranesSource.IdSerie;
					}
					else
					{
						child.IdSerieAlbaranes = entity.IdSerie ;
					}

				}

				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<AlbaranCompra>
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach (AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.IdSerieAlbaranCompraSource != null)
					{
						child.IdSerieAlbaranCompra = child.IdSerieAlbaranCompraSource.IdSerie;
					}
					else
					{
						child.IdSerieAlbaranCompra = entity.IdSerie ;
					}

				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSerieAlbaranes, "List<Configuracion>|ConfiguracionCollectionGetByIdSerieAlbaranes", deepSaveType, innerList))
			{
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSerieAlbaranes)
				{
					if(child.IdSerieAlbaranesSource != null)
					{
						child.IdSerieAlbaranes = child.IdSerieAlbaranesSource.IdSerie;
					}
					else
					{
						child.IdSerieAlbaranes = entity.IdSerie ;
					}

				}

				if (entity.ConfiguracionCollectionGetByIdSerieAlbaranes.Count > 0 || entity.ConfiguracionCollectionGetByIdSerieAlbaranes.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSerieAlbaranes",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSerieAlbaranes, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<FacturaCompra>
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList))
			{
				foreach (FacturaCompra child in entity.FacturaCompraCollection)
				{
					// FacturaCompra children link through IdSerie and IdSerieSource rather than a
					// role-specific column.
					if(child.IdSerieSource != null)
					{
						child.IdSerie = child.IdSerieSource.IdSerie;
					}
					else
					{
						child.IdSerie = entity.IdSerie ;
					}

				}

				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<PedidosCompra>
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach (PedidosCompra child in entity.PedidosCompraCollection)
				{
					if(child.IdSeriePedidosCompraSource != null)
					{
						child.IdSeriePedidosCompra = child.IdSeriePedidosCompraSource.IdSerie;
					}
					else
					{
						child.IdSeriePedidosCompra = entity.IdSerie ;
					}

				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Articulos>
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
				foreach (Articulos child in entity.ArticulosCollection)
				{
					if(child.IdSerieLoteRecepcionSource != null)
					{
						child.IdSerieLoteRecepcion = child.IdSerieLoteRecepcionSource.IdSerie;
					}
					else
					{
						child.IdSerieLoteRecepcion = entity.IdSerie ;
					}

				}

				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Pedidos>
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				foreach (Pedidos child in entity.PedidosCollection)
				{
					if(child.IdSeriePedidosSource != null)
					{
						child.IdSeriePedidos = child.IdSeriePedidosSource.IdSerie;
					}
					else
					{
						child.IdSeriePedidos = entity.IdSerie ;
					}

				}

				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSeriePedidos, "List<Configuracion>|ConfiguracionCollectionGetByIdSeriePedidos", deepSaveType, innerList))
			{
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSeriePedidos)
				{
					if(child.IdSeriePedidosSource != null)
					{
						child.IdSeriePedidos = child.IdSeriePedidosSource.IdSerie;
					}
					else
					{
						child.IdSeriePedidos = entity.IdSerie ;
					}

				}

				if (entity.ConfiguracionCollectionGetByIdSeriePedidos.Count > 0 || entity.ConfiguracionCollectionGetByIdSeriePedidos.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSeriePedidos",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSeriePedidos, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	

			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdSeriePedidosCompra, "List<Configuracion>|ConfiguracionCollectionGetByIdSeriePedidosCompra", deepSaveType, innerList))
			{
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdSeriePedidosCompra)
				{
					if(child.IdSeriePedidosCompraSource != null)
					{
						child.IdSeriePedidosCompra = child.IdSeriePedidosCompraSource.IdSerie;
					}
					else
					{
						child.IdSeriePedidosCompra = entity.IdSerie ;
					}

				}

				if (entity.ConfiguracionCollectionGetByIdSeriePedidosCompra.Count > 0 || entity.ConfiguracionCollectionGetByIdSeriePedidosCompra.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSeriePedidosCompra",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSeriePedidosCompra, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	
			
			// Runs the queued child saves through DynamicInvoke. An exception from a handler
			// arrives wrapped in TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as System.Object[]);
			}


			
			// A deleted parent is saved last, after the child handlers have processed their own
			// items and deletions.
			if (entity.IsDeleted)
				Save(transactionManager, entity); //save the parent
			
			deepHandles = null;
			
			// Returns true whenever the entity was not null. Results from Save are not checked
			// here, so failures reach the caller only as exceptions.
			return true;
		}
		#endregion	
	}
}
