/*
 * Maps ParametroProduccion rows between SQL Server stored procedures and model entities. Each read
 * builds a command for a named procedure and adds typed input parameters. It then runs the command
 * either through a supplied TransactionManager or on a SqlDatabase built from the stored
 * connection string, and hands the reader to the static Fill, which turns each row into an entity
 * with accepted changes. Insert, Update and Delete send entity values as parameters and report
 * success from the affected-row count. DeepLoad and DeepSave walk two parent references and eleven
 * child collections through DataRepository providers, queuing child work as delegates that run
 * after the local work. BulkInsert copies only Added entities with SqlBulkCopy.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroProduccionProviderBase"/> implementation.
	/// It exposes the following methods:  GetAll, GetByIdSysAxType, GetByIdTipoParametro, GetByIdParametroProduccion.
	///</summary>
	public class ParametroProduccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroProduccion, Obvobex.Altrix.Model.ParametroProduccionKey>
	{		
		#region Get methods

		/// <summary>
		/// Connection string read afresh by every data method, since each call builds a new
		/// SqlDatabase from it; a change made through ConnectionString affects only calls that
		/// start afterwards. BulkInsert also uses it directly when no open transaction is supplied.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Only stores the string; nothing connects until a data method runs, so a bad connection
		/// string surfaces on the first call rather than here.
		/// </summary>
		public ParametroProduccionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// The setter replaces the value without any check; a call already running keeps the
		/// SqlDatabase it built from the old value.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}

		/// <summary>
		///    Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">
		///		<see cref="TransactionManager"/> object to be used by provider to get data <see cref="IDataReader"/> from.
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccion objects.</returns>
		public override TList<Obvobex.Altrix.Model.ParametroProduccion> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase per call; it always builds the command, but it executes the
			// command only when no TransactionManager is given.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name is the whole query; the columns it returns must come in the order
			// Fill reads by position, 0 to 7.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_Get_List");
			IDataReader reader = null;
			// Created before the try so the same instance goes to both events and is returned;
			// with no rows it comes back empty, never null.
			TList<Obvobex.Altrix.Model.ParametroProduccion> rows = new TList<Obvobex.Altrix.Model.ParametroProduccion>();
			
			try
			{
				// Handlers see the command and the still-empty list before execution; here the
				// event sits inside the try, so the finally block still runs if a handler throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null manager routes execution through it, so the read joins the manager's
				// transaction; null executes against the database object on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
	
				// Fill appends to the list in place and returns the same list, so its return value
				// is not needed here.
				Fill(reader, rows);
				
				// Raised only after execution and Fill both succeed; an exception skips it and
				// goes straight to the finally block.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// close the reader if it did not get closes
				if (reader != null)
				{
					// Runs on success and failure alike; the reader is still null only when
					// execution itself threw, in which case there is nothing to close.
					reader.Close();
				}
				
				// close the command manually
				commandWrapper = null;
			}
			
			// Reached only when no exception escaped, so the returned list always holds every row
			// the reader produced.
			return rows;
		} 

		/// <summary>
		/// Key-based override required by the base provider; it unwraps the single key column and
		/// delegates to the typed Delete.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionKey key)
		{
			return Delete(transactionManager, key.IdParametroProduccion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroProduccion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idParametroProduccion)
		{
			// Passing null makes the typed overload execute outside any transaction.
			return Delete(null, _idParametroProduccion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_Delete");
			
			// The key is the only parameter; the procedure decides which rows go, and the count it
			// reports decides the return value.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			
			// No result list exists for a delete, so the event carries only the command and the
			// operation name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// Same routing as the reads: through the manager's transaction when one is given,
			// otherwise directly on the database object.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means nothing matched and yields false; the completion event has
			// already fired by then.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			// Convert.ToBoolean turns any nonzero count into true, so 1 gives true, and a count of
			// 2 or a negative value also gives true.
			return (Convert.ToBoolean(results));
		}

		/// <summary>
		///    Gets rows from the datasource based on the <see cref="_idSysAxType" /> key.
		/// </summary>
		/// <param name="_idSysAxType">FK, IdSysAxType.</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			// Convenience overload that runs outside any transaction.
			return GetByIdSysAxType(null, _idSysAxType);
		}

		/// <summary>
		///    Gets rows from the datasource based on the <see cref="_idSysAxType" /> key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxType">FK, IdSysAxType.</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion> GetByIdSysAxType(TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_GetByIdSysAxType");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion>();
			// The foreign key value is the only filter; a value matching no row gives an empty
			// list, not null.
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			
			// Unlike GetAll, the requesting event is raised before the try, so a handler that
			// throws leaves no reader open to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
	
			IDataReader reader = null;
			
			try
			{
				
				// A non-null manager puts the read inside its transaction; null runs on the
				// database object's own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are added in reader order; no sorting or de-duplication happens here.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
			}
			finally
			{
				// close the reader if it did not get closes
				if (reader != null)
				{
					reader.Close();
				}
				
				// close the command manually
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Base-class Get by key; the key has one column, so this behaves exactly like
		/// GetByIdParametroProduccion, including null for a missing row and an exception for
		/// duplicates.
		/// </summary>
		public override Obvobex.Altrix.Model.ParametroProduccion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionKey key)
		{
			return GetByIdParametroProduccion(transactionManager, key.IdParametroProduccion);
		}
		/// <summary>
		///    Gets rows from the datasource based on the <see cref="_idTipoParametro" /> key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoParametro">FK, IdTipoParametro.</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion> GetByIdTipoParametro(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_GetByIdTipoParametro");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion>();
			// The nullable value goes to AddInParameter unchanged, whereas Insert and Update turn
			// a missing IdTipoParametro into DBNull.Value themselves.
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
			
			// Handlers get the empty list before execution and the same list filled after it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoParametro", rows));
	
			IDataReader reader = null;
			
			try
			{
				
				if (transactionManager != null)
				{
					// Executes inside the supplied transaction; the else branch uses a connection
					// of its own.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads the same eight fixed columns here, so this procedure must return them
				// in the same order as the others.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoParametro", rows));
			}
			finally
			{
				// close the reader if it did not get closes
				if (reader != null)
				{
					reader.Close();
				}
				
				// close the command manually
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the <see cref="_idParametroProduccion" /> key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns the matching entity, or null if it is not found in the DataSource.</returns>
		public Obvobex.Altrix.Model.ParametroProduccion GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_GetByIdParametroProduccion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion>();
			// A primary-key lookup still goes through a list because Fill works on lists; the row
			// count then decides the result below.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
	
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			}
			finally
			{
				// close the reader if it did not get closes
				if (reader != null)
				{
					reader.Close();
				}
				
				// close the command manually
				commandWrapper = null;
			}
			
			// Exactly one row is the normal primary-key case; for example, key 5 matching one row
			// returns that entity.
			if (rows.Count == 1)
				return rows[0];

			// No row gives null so callers can test for absence; two or more rows throw
			// DataException instead of picking one.
			if(rows.Count == 0)
				return null;
			else // let's chuck an error if there are more than one.
				throw new DataException ("Cannot find the unique instance of the class.");
		}
		#endregion

		#region Fill Methods
		/// <summary>
		///    Fill a TList&lt;ParametroProduccion&gt; With the Data in the reader.
		/// </summary>
		/// <remarks>Populate an existing collection.</remarks>
		public static TList<Obvobex.Altrix.Model.ParametroProduccion> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ParametroProduccion> rows)
		{
			// Custom field definitions are looked up once per call, not per row; a null result
			// skips custom columns entirely.
			TList<Obvobex.Altrix.Model.LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroProduccion));
			// List change notifications are off while rows are appended and back on after the
			// loop, so bound listeners see the load as one batch rather than one event per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroProduccion c = new Obvobex.Altrix.Model.ParametroProduccion();
				// Entity events stay suppressed while its properties are set from the reader, then
				// are re-enabled before the entity joins the list.
				c.SuppressEntityEvents = true;
				// Columns are read by position; a procedure returning them in another order or
				// with other types makes these casts throw InvalidCastException.
				c.IdParametroProduccion = (System.Int32)reader[0];
				// The original key starts equal to the loaded key; Update later sends it as
				// OriginalIdParametroProduccion.
				c.OriginalIdParametroProduccion = c.IdParametroProduccion;
				c.Parametro = (System.String)reader[1];
				// Nullable columns go through IsDBNull first because casting DBNull to string or
				// int would throw; the non-nullable columns are cast directly.
				c.DescripcionParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdSysAxType = (System.Int32)reader[3];
				c.IdTipoParametro = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.IdSysInternal = (System.Boolean)reader[5];
				c.ValorMaximo = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.ValorMinimo = (reader.IsDBNull(7))?null:(System.String)reader[7];
				// Without configured custom fields, each entity carries only the eight fixed
				// columns.
				if (customList != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lineatabla in customList)
					{
						// Custom columns are found by name through GetOrdinal, so their position
						// does not matter; a configured field missing from the result set makes
						// GetOrdinal throw IndexOutOfRangeException.
						c.CustomFields[lineatabla.Campo] = reader.GetValue(reader.GetOrdinal(lineatabla.Campo));
					}
				}
				// Accepting changes makes the freshly read values the baseline, so the entity
				// counts as unchanged rather than added.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
		
			// Restored once the whole reader has been consumed; the list passed in is returned for
			// chaining.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.ParametroProduccion"/> object from the <see cref="IDataReader"/> object passed here
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to get data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroProduccion"/> object that needs to be refreshed with the latest values.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroProduccion entity)
		{
			// Only the first row is used; an empty reader leaves the entity untouched, and any
			// further rows are ignored.
			if (!reader.Read())
				return;
			
			entity.IdParametroProduccion = (System.Int32)reader[0];
			// The original key is read by column name while the current key uses ordinal 0; both
			// must refer to the same column for the two to agree.
			entity.OriginalIdParametroProduccion = (System.Int32)reader["IdParametroProduccion"];
			entity.Parametro = (System.String)reader[1];
			entity.DescripcionParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdSysAxType = (System.Int32)reader[3];
			entity.IdTipoParametro = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			// Read as a non-nullable Boolean, so a database null in this column makes the cast
			// throw.
			entity.IdSysInternal = (System.Boolean)reader[5];
			entity.ValorMaximo = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.ValorMinimo = (reader.IsDBNull(7))?null:(System.String)reader[7];
			// No custom fields are copied here, unlike Fill, so CustomFields keeps whatever values
			// it held before.
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.ParametroProduccion"/> object from the <see cref="DataSet"/> passed here.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroProduccion"/> object that needs to be refreshed with the latest values.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroProduccion entity)
		{
			// Only the first row of the first table is used; an empty table makes Rows[0] throw,
			// whereas the reader overload returns silently.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the table does not matter, unlike
			// in Fill.
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.OriginalIdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.Parametro = (System.String)dataRow["Parametro"];
			entity.DescripcionParametro = Convert.IsDBNull(dataRow["DescripcionParametro"]) ? null : (System.String)dataRow["DescripcionParametro"];
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.IdTipoParametro = Convert.IsDBNull(dataRow["IdTipoParametro"]) ? null : (System.Int32?)dataRow["IdTipoParametro"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.ValorMaximo = Convert.IsDBNull(dataRow["ValorMaximo"]) ? null : (System.String)dataRow["ValorMaximo"];
			entity.ValorMinimo = Convert.IsDBNull(dataRow["ValorMinimo"]) ? null : (System.String)dataRow["ValorMinimo"];
			// Accepting changes makes the refreshed values the new baseline.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections based off the value of the deepLoadType.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccion object.</param>
		/// <param name="deep">Boolean. true - recursively loads all <see cref="IEntity"/> property collections, false - Loads only first level.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of child objects to load.</param>
		/// <param name="innerList">A cache of entities that have already been loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
			{
				return;
			}
	
			#region IdSysAxTypeSource	- OneToMany
			// CanDeepLoad, from the base provider, decides from the 'Type|Property' key, the load
			// type and the session whether to load this reference; the null test means an AxType
			// already attached is never reloaded.
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) && entity.IdSysAxTypeSource == null)
			{
				// Looked up through the AxType provider by the entity's own foreign key value.
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
				
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set only around the nested load of the parent record and
					// cleared right after it, so the flag affects just that call.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTipoParametroSource	- OneToMany
			if (CanDeepLoad(entity, "TipoParametro|IdTipoParametroSource", deepLoadType, innerList) && entity.IdTipoParametroSource == null)
			{
				// A null IdTipoParametro is sent as 0, so the lookup runs with key 0 and its
				// result, possibly null, becomes the source.
				entity.IdTipoParametroSource = DataRepository.TipoParametroProvider.GetByIdTipoParametro(transactionManager, entity.IdTipoParametro ?? 0);
				
				// Recursion runs only when deep is true and a TipoParametro was actually found.
				if (deep && entity.IdTipoParametroSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoParametroProvider.DeepLoad(transactionManager, entity.IdTipoParametroSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			#region ParametroOFCollection	- ChildOneTwo
			// Child collections, unlike the parent references, are reloaded whenever CanDeepLoad
			// allows, replacing any collection already on the entity.
			if (CanDeepLoad(entity, "List<ParametroOF>|ParametroOFCollection", deepLoadType, innerList))
			{
				entity.ParametroOFCollection = DataRepository.ParametroOFProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				// Only non-empty collections are queued for recursion, since an empty one has
				// nothing further to load.
				if (deep && entity.ParametroOFCollection.Count > 0)
				{
					// The arguments are stored in the order of the DeepLoadHandle signature
					// because DynamicInvoke matches them by position; the key is the property
					// name, so each collection is queued at most once per call.
					deepHandles.Add("ParametroOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroOF >) DataRepository.ParametroOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroLineaFormulaCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroLineaFormula>|ParametroLineaFormulaCollection", deepLoadType, innerList))
			{
				// Loads the ParametroLineaFormula rows whose IdParametroProduccion equals this
				// entity's key.
				entity.ParametroLineaFormulaCollection = DataRepository.ParametroLineaFormulaProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroLineaFormula >) DataRepository.ParametroLineaFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroArticuloCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroArticulo>|ParametroArticuloCollection", deepLoadType, innerList))
			{
				// Loads the ParametroArticulo rows that reference this entity's key.
				entity.ParametroArticuloCollection = DataRepository.ParametroArticuloProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroArticuloCollection.Count > 0)
				{
					deepHandles.Add("ParametroArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroArticulo >) DataRepository.ParametroArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroOperacionCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroOperacion>|ParametroOperacionCollection", deepLoadType, innerList))
			{
				// Loads the ParametroOperacion rows that reference this entity's key.
				entity.ParametroOperacionCollection = DataRepository.ParametroOperacionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroOperacionCollection.Count > 0)
				{
					deepHandles.Add("ParametroOperacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroOperacion >) DataRepository.ParametroOperacionProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroOperacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroFormulaCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroFormula>|ParametroFormulaCollection", deepLoadType, innerList))
			{
				entity.ParametroFormulaCollection = DataRepository.ParametroFormulaProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroFormula >) DataRepository.ParametroFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroLineaOperacionFormulaCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroLineaOperacionFormula>|ParametroLineaOperacionFormulaCollection", deepLoadType, innerList))
			{
				entity.ParametroLineaOperacionFormulaCollection = DataRepository.ParametroLineaOperacionFormulaProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroLineaOperacionFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroLineaOperacionFormula >) DataRepository.ParametroLineaOperacionFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroProduccionClienteCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepLoadType, innerList))
			{
				// Loads the ParametroProduccionCliente rows that reference this entity's key.
				entity.ParametroProduccionClienteCollection = DataRepository.ParametroProduccionClienteProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroProduccionClienteCollection.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroProduccionCliente >) DataRepository.ParametroProduccionClienteProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroNodoCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroNodo>|ParametroNodoCollection", deepLoadType, innerList))
			{
				entity.ParametroNodoCollection = DataRepository.ParametroNodoProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroNodoCollection.Count > 0)
				{
					deepHandles.Add("ParametroNodoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroNodo >) DataRepository.ParametroNodoProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroLineaOperacionOFCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroLineaOperacionOF>|ParametroLineaOperacionOFCollection", deepLoadType, innerList))
			{
				entity.ParametroLineaOperacionOFCollection = DataRepository.ParametroLineaOperacionOFProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroLineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroLineaOperacionOF >) DataRepository.ParametroLineaOperacionOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroParteOFCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroParteOF>|ParametroParteOFCollection", deepLoadType, innerList))
			{
				entity.ParametroParteOFCollection = DataRepository.ParametroParteOFProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroParteOF >) DataRepository.ParametroParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ParametroLineaOFCollection	- ChildOneTwo
			if (CanDeepLoad(entity, "List<ParametroLineaOF>|ParametroLineaOFCollection", deepLoadType, innerList))
			{
				// Last child collection; after it, every collection CanDeepLoad allowed has been
				// assigned.
				entity.ParametroLineaOFCollection = DataRepository.ParametroLineaOFProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);

				if (deep && entity.ParametroLineaOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroLineaOF >) DataRepository.ParametroLineaOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			
			#region List<T> Fire Rest of Deep Loads
			// Each queued delegate runs once; DynamicInvoke wraps any exception from a child
			// provider in TargetInvocationException, and the delegates not yet run are then
			// skipped.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			#endregion 
			
			
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroProduccion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccion object</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <param name="innerList">A cache of entities that have already been saved.</param>
		/// <returns>Success or Failture</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; every path that completes returns true, so failures
			// show up only as exceptions.
			if (entity == null)
			{
				return false;
			}
			
			#region IdSysAxTypeSource
			// Parent references are saved first so their keys exist before the root row is
			// written.
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) && entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				// The saved parent's key is copied back; for example, a source with IdSysAxType 3
				// sets entity.IdSysAxType to 3 before the root is saved.
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			#region IdTipoParametroSource
			if (CanDeepSave(entity, "TipoParametro|IdTipoParametroSource", deepSaveType, innerList) && entity.IdTipoParametroSource != null)
			{
				DataRepository.TipoParametroProvider.Save(transactionManager, entity.IdTipoParametroSource);
				// Same for TipoParametro; the nullable IdTipoParametro receives the source's key
				// value.
				entity.IdTipoParametro = entity.IdTipoParametroSource.IdTipoParametro;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region ParametroOFCollection
			// The root has already been saved unless it is deleted, so its key is settled before
			// children copy it. CanDeepSave is asked about the collection itself here, not the
			// entity.
			if (CanDeepSave(entity.ParametroOFCollection, "List<ParametroOF>|ParametroOFCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroOFCollection.Count; i++)
				{
					// A child linked to its own ParametroProduccion object takes that object's
					// key, otherwise the root's; for example, root key 42 gives every unlinked
					// child IdParametroProduccion 42.
					if(entity.ParametroOFCollection[i].IdParametroProduccionSource != null)
						entity.ParametroOFCollection[i].IdParametroProduccion = entity.ParametroOFCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroOFCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				// Queued when there are live items or pending deletions, so a collection whose
				// items were all removed still gets its deletions saved.
				if (entity.ParametroOFCollection.Count > 0 || entity.ParametroOFCollection.DeletedItems.Count > 0)
				{
					// Arguments follow the DeepSaveHandle signature order, since DynamicInvoke
					// passes them by position.
					deepHandles.Add("ParametroOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroOF >) DataRepository.ParametroOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroLineaFormulaCollection
			if (CanDeepSave(entity.ParametroLineaFormulaCollection, "List<ParametroLineaFormula>|ParametroLineaFormulaCollection", deepSaveType, innerList))
			{
				
				// Same key propagation as ParametroOFCollection, applied to ParametroLineaFormula
				// children.
				for (int i = 0; i < entity.ParametroLineaFormulaCollection.Count; i++)
				{
					if(entity.ParametroLineaFormulaCollection[i].IdParametroProduccionSource != null)
						entity.ParametroLineaFormulaCollection[i].IdParametroProduccion = entity.ParametroLineaFormulaCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroLineaFormulaCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroLineaFormulaCollection.Count > 0 || entity.ParametroLineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroLineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroLineaFormula >) DataRepository.ParametroLineaFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroLineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroArticuloCollection
			if (CanDeepSave(entity.ParametroArticuloCollection, "List<ParametroArticulo>|ParametroArticuloCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroArticuloCollection.Count; i++)
				{
					if(entity.ParametroArticuloCollection[i].IdParametroProduccionSource != null)
						entity.ParametroArticuloCollection[i].IdParametroProduccion = entity.ParametroArticuloCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroArticuloCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroArticuloCollection.Count > 0 || entity.ParametroArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroArticulo >) DataRepository.ParametroArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroOperacionCollection
			if (CanDeepSave(entity.ParametroOperacionCollection, "List<ParametroOperacion>|ParametroOperacionCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroOperacionCollection.Count; i++)
				{
					if(entity.ParametroOperacionCollection[i].IdParametroProduccionSource != null)
						entity.ParametroOperacionCollection[i].IdParametroProduccion = entity.ParametroOperacionCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroOperacionCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroOperacionCollection.Count > 0 || entity.ParametroOperacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroOperacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroOperacion >) DataRepository.ParametroOperacionProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroOperacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroFormulaCollection
			if (CanDeepSave(entity.ParametroFormulaCollection, "List<ParametroFormula>|ParametroFormulaCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroFormulaCollection.Count; i++)
				{
					if(entity.ParametroFormulaCollection[i].IdParametroProduccionSource != null)
						entity.ParametroFormulaCollection[i].IdParametroProduccion = entity.ParametroFormulaCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroFormulaCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroFormulaCollection.Count > 0 || entity.ParametroFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroFormula >) DataRepository.ParametroFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroLineaOperacionFormulaCollection
			if (CanDeepSave(entity.ParametroLineaOperacionFormulaCollection, "List<ParametroLineaOperacionFormula>|ParametroLineaOperacionFormulaCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroLineaOperacionFormulaCollection.Count; i++)
				{
					if(entity.ParametroLineaOperacionFormulaCollection[i].IdParametroProduccionSource != null)
						entity.ParametroLineaOperacionFormulaCollection[i].IdParametroProduccion = entity.ParametroLineaOperacionFormulaCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroLineaOperacionFormulaCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroLineaOperacionFormulaCollection.Count > 0 || entity.ParametroLineaOperacionFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroLineaOperacionFormula >) DataRepository.ParametroLineaOperacionFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroLineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroProduccionClienteCollection
			if (CanDeepSave(entity.ParametroProduccionClienteCollection, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepSaveType, innerList))
			{
				
				// Same key propagation for ParametroProduccionCliente children.
				for (int i = 0; i < entity.ParametroProduccionClienteCollection.Count; i++)
				{
					if(entity.ParametroProduccionClienteCollection[i].IdParametroProduccionSource != null)
						entity.ParametroProduccionClienteCollection[i].IdParametroProduccion = entity.ParametroProduccionClienteCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroProduccionClienteCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroProduccionClienteCollection.Count > 0 || entity.ParametroProduccionClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroProduccionCliente >) DataRepository.ParametroProduccionClienteProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroNodoCollection
			if (CanDeepSave(entity.ParametroNodoCollection, "List<ParametroNodo>|ParametroNodoCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroNodoCollection.Count; i++)
				{
					if(entity.ParametroNodoCollection[i].IdParametroProduccionSource != null)
						entity.ParametroNodoCollection[i].IdParametroProduccion = entity.ParametroNodoCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroNodoCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroNodoCollection.Count > 0 || entity.ParametroNodoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroNodoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroNodo >) DataRepository.ParametroNodoProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroLineaOperacionOFCollection
			if (CanDeepSave(entity.ParametroLineaOperacionOFCollection, "List<ParametroLineaOperacionOF>|ParametroLineaOperacionOFCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroLineaOperacionOFCollection.Count; i++)
				{
					if(entity.ParametroLineaOperacionOFCollection[i].IdParametroProduccionSource != null)
						entity.ParametroLineaOperacionOFCollection[i].IdParametroProduccion = entity.ParametroLineaOperacionOFCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroLineaOperacionOFCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroLineaOperacionOFCollection.Count > 0 || entity.ParametroLineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroLineaOperacionOF >) DataRepository.ParametroLineaOperacionOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroLineaOperacionOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroParteOFCollection
			if (CanDeepSave(entity.ParametroParteOFCollection, "List<ParametroParteOF>|ParametroParteOFCollection", deepSaveType, innerList))
			{
				
				for (int i = 0; i < entity.ParametroParteOFCollection.Count; i++)
				{
					if(entity.ParametroParteOFCollection[i].IdParametroProduccionSource != null)
						entity.ParametroParteOFCollection[i].IdParametroProduccion = entity.ParametroParteOFCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroParteOFCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroParteOFCollection.Count > 0 || entity.ParametroParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroParteOF >) DataRepository.ParametroParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroLineaOFCollection
			if (CanDeepSave(entity.ParametroLineaOFCollection, "List<ParametroLineaOF>|ParametroLineaOFCollection", deepSaveType, innerList))
			{
				
				// Last child collection; its key propagation also runs before any queued save
				// fires.
				for (int i = 0; i < entity.ParametroLineaOFCollection.Count; i++)
				{
					if(entity.ParametroLineaOFCollection[i].IdParametroProduccionSource != null)
						entity.ParametroLineaOFCollection[i].IdParametroProduccion = entity.ParametroLineaOFCollection[i].IdParametroProduccionSource.IdParametroProduccion;
					else
						entity.ParametroLineaOFCollection[i].IdParametroProduccion = entity.IdParametroProduccion;
				}
				
				if (entity.ParametroLineaOFCollection.Count > 0 || entity.ParametroLineaOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroLineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroLineaOF >) DataRepository.ParametroLineaOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroLineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<T> Fire Rest of DeepSaves
			// Child saves run after the root's insert or update and before a root delete, so
			// children referencing the root are written or removed while the root row still
			// exists.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion 
			
			//save the object if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Reached after every queued child save and any root delete completed without
			// throwing.
			return true;
		}
		#endregion
		
		#region CustomMethods
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters passed here- overriden to take into account child tables
		/// 	Based on the where parameter, returns <see cref="TList&lt;ParametroProduccion&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">The ORDER BY expression to apply to the query.</param>
		/// <returns>A <see cref="TList&lt;ParametroProduccion&gt;"/> object.</returns>
		/// <remarks>You may call this method when a query involves another child table. </remarks>
		public override TList<Obvobex.Altrix.Model.ParametroProduccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			
			// A null parameter collection becomes an empty filter set, so the dynamic procedure
			// runs with no conditions.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command builder receives the column enum type, the filters and the ORDER BY text
			// together; the filter values are attached separately below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_Find_Dynamic", typeof(ParametroProduccionColumn), filters, orderBy);
			
			// Each filter becomes a named input parameter with its own DbType, in collection
			// order; the names must match those the builder placed in the command.
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			// From here the flow matches the other reads: events around execution, then Fill into
			// a new list.
			TList<Obvobex.Altrix.Model.ParametroProduccion> rows = new TList<Obvobex.Altrix.Model.ParametroProduccion>();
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// close the reader if it did not get closed
				if (reader != null)
				{
					reader.Close();
				}
				
				// close the command manually
				commandWrapper = null;
			}
			
			return rows; 
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert of <see cref="TList&lt;ParametroProduccion&gt;"/> instances, using <see cref="SqlBulkCopyOptions.CheckConstraints"/>,
		/// so constraints are checked during Bulk Copy.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList&lt;ParametroProduccion&gt;"/> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroProduccion> entities)
		{
			SqlBulkCopy bulk;
			
			// A supplied manager is used only when its transaction is open; otherwise SqlBulkCopy
			// opens its own connection from the connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The copy joins the manager's connection and transaction, so rolling back that
				// transaction also removes the copied rows.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
			    bulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulk = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds for the whole copy, six minutes.
			bulk.BulkCopyTimeout = 360;
			bulk.DestinationTableName = "ParametroProduccion";
			// An in-memory table mirrors the eight target columns; AllowDBNull is true for the
			// same four columns Fill treats as nullable.
			DataTable dataTable = new DataTable();
			DataColumn column;
			
			column = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			column.AllowDBNull = false;
			
			
			column = dataTable.Columns.Add("Parametro", typeof(System.String));
			column.AllowDBNull = false;
			
			
			column = dataTable.Columns.Add("DescripcionParametro", typeof(System.String));
			column.AllowDBNull = true;
			
			
			column = dataTable.Columns.Add("IdSysAxType", typeof(System.Int32));
			column.AllowDBNull = false;
			
			
			column = dataTable.Columns.Add("IdTipoParametro", typeof(System.Int32));
			column.AllowDBNull = true;
			
			
			column = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			
			column = dataTable.Columns.Add("ValorMaximo", typeof(System.String));
			column.AllowDBNull = true;
			
			
			column = dataTable.Columns.Add("ValorMinimo", typeof(System.String));
			column.AllowDBNull = true;
			
			
			// Source and destination names are identical; explicit mappings make the copy match
			// columns by name instead of by position.
			bulk.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			bulk.ColumnMappings.Add("Parametro", "Parametro");
			bulk.ColumnMappings.Add("DescripcionParametro", "DescripcionParametro");
			bulk.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			bulk.ColumnMappings.Add("IdTipoParametro", "IdTipoParametro");
			bulk.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			bulk.ColumnMappings.Add("ValorMaximo", "ValorMaximo");
			bulk.ColumnMappings.Add("ValorMinimo", "ValorMinimo");
			foreach (Obvobex.Altrix.Model.ParametroProduccion entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// ones are skipped, so this never updates or deletes.
				if (entity.EntityState == EntityState.Added)
				{
	                System.Data.DataRow row = dataTable.NewRow();
					
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					row["Parametro"] = entity.Parametro;
					row["DescripcionParametro"] = entity.DescripcionParametro;
					row["IdSysAxType"] = entity.IdSysAxType;
					// A missing IdTipoParametro is written as DBNull.Value, matching that column's
					// AllowDBNull setting.
					row["IdTipoParametro"] = entity.IdTipoParametro.HasValue ? (object)entity.IdTipoParametro : System.DBNull.Value;
					row["IdSysInternal"] = entity.IdSysInternal;
					row["ValorMaximo"] = entity.ValorMaximo;
					row["ValorMinimo"] = entity.ValorMinimo;
					
					dataTable.Rows.Add(row);
				}
			}
			
			// The bulk copy object is closed whether or not the write throws.
			try
			{
				bulk.WriteToServer(dataTable);
			}
			finally
			{
				bulk.Close();
			}
			
			// Entities are marked unchanged only after the write returned, so an exception from
			// the copy skips this loop and leaves them Added.
			foreach (Obvobex.Altrix.Model.ParametroProduccion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// now the mark the objects as being unchanged by accepting the changes
					entity.OriginalIdParametroProduccion = entity.IdParametroProduccion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.ParametroProduccion object into the datasource using a <see cref="SqlDatabase"/>.
		///</summary>
		///<remarks>
		/// After Inserting into the datasource, the original key of the <see cref="Obvobex.Altrix.Model.ParametroProduccion"/> object
		/// is set to its current key and its changes are accepted.
		/// </remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.ParametroProduccion object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccion entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_Insert");
			
			
			
			// Handlers receive the command before any parameter is attached, and the entity itself
			// rather than a list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The key comes from the caller; nothing reads a generated key back after execution.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);
			database.AddInParameter(commandWrapper, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			// A null IdTipoParametro is converted to DBNull.Value explicitly before it becomes a
			// parameter.
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro.HasValue ? (object)entity.IdTipoParametro : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			// Each configured custom field adds a parameter named '@' plus its field name, typed
			// by Utility.GetDbType from IdCampoSource; the procedure must declare matching
			// parameters.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroProduccion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineatabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
				}
			}

			int results = 0;
			// Through the manager's transaction when given, so the insert commits or rolls back
			// with it.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);						
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// The entity is marked unchanged whatever the count, even when it is 0.
			entity.OriginalIdParametroProduccion = entity.IdParametroProduccion;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Zero affected rows gives false and any other count true.
			return (Convert.ToBoolean(results));
			
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		///<summary>
		/// Updates an existing row in the datasource.
		///</summary>
		/// <remarks>
		/// After Updating the datasource, the original key of the <see cref="Obvobex.Altrix.Model.ParametroProduccion"/> object
		/// is set to its current key and its changes are accepted.
		/// </remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.ParametroProduccion object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccion entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccion_Update");

			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			// Both the current and the original key are sent, so a key changed since loading
			// travels alongside the key the stored row was read with.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@OriginalIdParametroProduccion", DbType.Int32, entity.OriginalIdParametroProduccion);
			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);
			database.AddInParameter(commandWrapper, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro.HasValue ? (object)entity.IdTipoParametro : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			// Custom fields are sent the same way as in Insert, one '@'-prefixed parameter per
			// configured field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroProduccion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineatabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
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
						
			// The original key catches up with the current one, so the next Update sends the new
			// key as the original.
			entity.OriginalIdParametroProduccion = entity.IdParametroProduccion;
			
			// Unlike Insert, the completion event fires before AcceptChanges, so handlers still
			// see the entity in its changed state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Zero affected rows gives false, although the entity has already been marked
			// unchanged above.
			return (Convert.ToBoolean(results));
			
		}
		
		#endregion		
	}
}
