/*
 * Provides SQL Server data access for TipoParametro rows: reading them through stored procedures,
 * deleting, inserting and updating single rows, bulk copying new rows, and loading or saving
 * related child collections. Every stored-procedure method builds a SqlDatabase from the stored
 * connection string and wraps a named procedure. Each raises OnDataRequesting before execution and
 * OnDataRequested after it. Each runs on the TransactionManager when one is passed and directly on
 * the database otherwise. Row-reading methods hand the open reader to the static Fill, which maps
 * columns into new entities and calls AcceptChanges on each. DeepLoad and DeepSave queue
 * child-provider calls in a dictionary and invoke them after the parent's own work, and DeepSave
 * writes a deleted parent only after its children.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using KeyValuePair = System.Collections.Generic.KeyValuePair<System.Delegate, object>;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion
namespace Obvobex.Altrix.Data.Bases
{
/// <summary>
/// Provider bound to one connection string. The TipoParametroKey passed to the Get and Delete
/// overrides is reduced to its IdTipoParametro.
/// </summary>
public class TipoParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoParametro, Obvobex.Altrix.Model.TipoParametroKey>
{
#region Public Properties
		/// <summary>
		///		Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		private string _connectionString;
		/// <summary>
		/// The connection string is stored without any check. Each data call builds its own
		/// SqlDatabase from _connectionString, so a later change through ConnectionString takes
		/// effect on the next call.
		/// </summary>
		public TipoParametroProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;			
		}
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}	
#endregion
		#region FillReader
		/// <summary>
		/// Runs TipoParametro_Get_List with no parameters and returns whatever rows it yields, or
		/// an empty list when it yields none. Here OnDataRequesting fires inside the try block; the
		/// other readers raise it before entering try.
		/// </summary>
		public override TList<TipoParametro> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_Get_List"); // PROCEDURE NAME
			IDataReader reader = null;
			TList<TipoParametro> rows = new TList<TipoParametro>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// A non-null transactionManager routes the command through its transaction.
				// Otherwise the command runs against the database built from the connection
				// string.
				if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, cmd);
				else reader = Utility.ExecuteReader(database, cmd);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally, so an exception from Fill or an event handler
				// still releases it. If execution itself threw, reader is still null and nothing
				// is closed.
				if (reader != null)
					reader.Close();
				cmd = null;
			}
			return rows;
		}
		/// <summary>
		///	Gets TipoParametroCollection By IdOperacion from the OperacionTipoParametro table
		/// </summary>
		/// <remarks>The uses the operacionTipoParametro table.</remarks>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<TipoParametro> GetByIdOperacionFromOperacionTipoParametro(int _idOperacion)
		{
			// Overload without a transaction. It passes null, so the read runs directly against
			// the database.
			return GetByIdOperacionFromOperacionTipoParametro(null, _idOperacion);
		}
		/// <summary>
		///	Gets TipoParametroCollection By IdOperacion from the OperacionTipoParametro table
		/// </summary>
		/// <remarks>The uses the operacionTipoParametro table.</remarks>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<TipoParametro> GetByIdOperacionFromOperacionTipoParametro(TransactionManager transactionManager, int _idOperacion)
		{
			// Binds _idOperacion as @IdOperacion for the procedure named after the
			// OperacionTipoParametro link. An id with no matches returns an empty list, not null,
			// because rows is created up front and Fill adds nothing.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_GetByIdOperacionFromOperacionTipoParametro");
			Obvobex.Altrix.Model.TList<TipoParametro> rows = new Obvobex.Altrix.Model.TList<TipoParametro>();
			database.AddInParameter(cmd, "@IdOperacion", DbType.Int32, _idOperacion);
			// The requesting event is raised after the parameter is bound, so handlers see
			// @IdOperacion on the command.
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOperacionFromOperacionTipoParametro", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOperacionFromOperacionTipoParametro", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				cmd = null;
			}
			return rows;
		}
		#endregion
		#region Delete Methods
		/// <summary>
		/// Unwraps the key to its IdTipoParametro and forwards to the int overload. A null key
		/// throws NullReferenceException before any database work.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, TipoParametroKey key)
		{
			return Delete(transactionManager, key.IdTipoParametro);
		}
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idTipoParametro)
		{
			// Convenience overload that deletes outside any transaction.
			return Delete(null, _idTipoParametro);
		}	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_Delete");
				
			// The primary key is the procedure's only input.
			database.AddInParameter(cmd, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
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
			// The affected-row count from ExecuteNonQuery decides the result: 0 returns false, and
			// any other count, such as 1, converts to true at the end.
			if (results == 0) return false;
			cmd = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		#region Get Methods
		/// <summary>
		/// Get forwards to GetByIdTipoParametro with the key's IdTipoParametro.
		/// </summary>
		public override Obvobex.Altrix.Model.TipoParametro Get(TransactionManager transactionManager, TipoParametroKey key)
		{
			return GetByIdTipoParametro(transactionManager, key.IdTipoParametro);
		}
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoParametro">. Primary Key.</param>
		/// <returns>An instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.TipoParametro GetByIdTipoParametro(TransactionManager transactionManager, int _idTipoParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_GetByIdTipoParametro");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoParametro>();
			database.AddInParameter(cmd, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdTipoParametro", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdTipoParametro", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				cmd = null;
			}
			// Exactly one row returns that entity and zero rows return null. Two or more rows for
			// the same id throw DataException instead of picking one.
			if(rows.Count == 1)
				return rows[0];
			else if(rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
        #region Fill
		/// <summary>
		/// Fill a TList&lt;TipoParametro&gt; from a SqlDataReader.
		/// </summary>
		/// <param name="reader">The reader to read the rows from.</param>
		/// <param name="rows">The Collection to fill.</param>
		/// <returns>The filled collection.</returns>
		public static TList<TipoParametro> Fill(IDataReader reader, TList<TipoParametro> rows)
		{
            // Extra columns configured for TipoParametro. When the provider returns null, only the
            // five fixed columns are read.
            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoParametro));
			// disable constraints and events
 			rows.RaiseListChangedEvents = false;
		
			// Columns 0 to 4 are read by position. The select list of every procedure read through
			// Fill must therefore keep the order IdTipoParametro, TipoParametro, IdSysInternal,
			// Observaciones, Orden.
			while (reader.Read())
			{
				TipoParametro c = new TipoParametro();
				// Entity events are suppressed while properties are assigned and re-enabled before
				// the entity is added to rows.
				c.SuppressEntityEvents = true;
				// IdTipoParametro and IdSysInternal are cast without a DBNull check, so a NULL in
				// either column throws InvalidCastException. TipoParametro, Observaciones and
				// Orden map DBNull to null.
				c.IdTipoParametro = (System.Int32)reader[0];
				// Records the loaded key. Update later sends it as @OriginalIdTipoParametro
				// alongside the current id.
				c.OriginalIdTipoParametro = c.IdTipoParametro;
				c.TipoParametro = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.IdSysInternal = (System.Boolean)reader[2];
				c.Observaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Orden = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
                if (customFields != null)
				{
					foreach (var field in customFields)
					{
						// Custom fields are looked up by column name. GetOrdinal throws
						// IndexOutOfRangeException if a configured Campo is missing from the
						// result set, so every procedure read through Fill must also return those
						// columns.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges is called only after all fixed and custom fields are assigned.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// enable constraints and events
 			rows.RaiseListChangedEvents = true;

			// Returns the same list it was given. Rows already in it stay and new ones are
			// appended, so passing a non-empty list accumulates results.
			return rows;
		}
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoParametro"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoParametro"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoParametro entity)
		{
			// Reads at most one row, and an empty reader leaves the entity untouched. Unlike Fill,
			// this overload does not refresh custom fields or toggle SuppressEntityEvents.
			if (!reader.Read())
				return;
	
			entity.IdTipoParametro = (System.Int32)reader[0];
			// The original id is read by name, so the result set must contain a column called
			// IdTipoParametro as well as the positional one.
			entity.OriginalIdTipoParametro = (System.Int32)reader["IdTipoParametro"];
			entity.TipoParametro = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.IdSysInternal = (System.Boolean)reader[2];
			entity.Observaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Orden = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoParametro"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoParametro entity)
		{
			// Uses the first row of the first table, and an empty table throws on Rows[0]. Columns
			// here are read by name, so their order does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoParametro = (System.Int32)dataRow["IdTipoParametro"];
			entity.OriginalIdTipoParametro = (System.Int32)dataRow["IdTipoParametro"];
			entity.TipoParametro = Convert.IsDBNull(dataRow["TipoParametro"]) ? null : (System.String)dataRow["TipoParametro"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.Orden = Convert.IsDBNull(dataRow["Orden"]) ? null : (System.Int32?)dataRow["Orden"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Entity that will be filled with DeepLoad</param>
		/// <param name="deep">Collection of all valid items that will be Deep Loaded</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Type of child Entity that will be Deep Loaded</param>     
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>Deep Loads the <see cref="IDeep"/> object.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametro entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
		
			// A null entity returns at once without querying anything.
			if (entity == null)
				return;
			
			// Maps a relation name to a pair of the child provider's DeepLoad delegate and its
			// argument array. Nested loads are deferred until all direct collections are assigned;
			// the four keys are distinct literals, so Add cannot collide.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region IdOperacionOperacionCollection_From_OperacionTipoParametro
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<Operacion>|IdOperacionOperacionCollection_From_OperacionTipoParametro", deepLoadType, innerList))
			{
				// Many-to-many: Operacion rows are fetched through the OperacionTipoParametro link
				// using the parent's IdTipoParametro. This branch checks the result for null
				// before queueing, while the one-to-many branches test Count.
				entity.IdOperacionOperacionCollection_From_OperacionTipoParametro = DataRepository.OperacionProvider.GetByIdTipoParametroFromOperacionTipoParametro(transactionManager, entity.IdTipoParametro);

				if (deep && entity.IdOperacionOperacionCollection_From_OperacionTipoParametro != null)
				{
					deepHandles.Add("IdOperacionOperacionCollection_From_OperacionTipoParametro",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Operacion>) DataRepository.OperacionProvider.DeepLoad,
					new object[] { transactionManager, entity.IdOperacionOperacionCollection_From_OperacionTipoParametro, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroCCCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<ParametroCC>|ParametroCCCollection", deepLoadType, innerList)) 
			{
				// Deep load child collections  - Call GetByIdTipoParametro function
				entity.ParametroCCCollection = DataRepository.ParametroCCProvider.GetByIdTipoParametro(transactionManager, entity.IdTipoParametro);

				// Nested loading is queued only when deep is true and the collection has at least
				// one child. With deep false, loading stops at the direct children.
				if (deep && entity.ParametroCCCollection.Count > 0)
				{
					deepHandles.Add("ParametroCCCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametroCC>) DataRepository.ParametroCCProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroCCCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OperacionTipoParametroCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<OperacionTipoParametro>|OperacionTipoParametroCollection", deepLoadType, innerList)) 
			{
				// Deep load child collections  - Call GetByIdTipoParametro function
				entity.OperacionTipoParametroCollection = DataRepository.OperacionTipoParametroProvider.GetByIdTipoParametro(transactionManager, entity.IdTipoParametro);

				if (deep && entity.OperacionTipoParametroCollection.Count > 0)
				{
					deepHandles.Add("OperacionTipoParametroCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OperacionTipoParametro>) DataRepository.OperacionTipoParametroProvider.DeepLoad,
					new object[] { transactionManager, entity.OperacionTipoParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroProduccionCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<ParametroProduccion>|ParametroProduccionCollection", deepLoadType, innerList)) 
			{
				// Deep load child collections  - Call GetByIdTipoParametro function
				entity.ParametroProduccionCollection = DataRepository.ParametroProduccionProvider.GetByIdTipoParametro(transactionManager, entity.IdTipoParametro);

				if (deep && entity.ParametroProduccionCollection.Count > 0)
				{
					deepHandles.Add("ParametroProduccionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametroProduccion>) DataRepository.ParametroProduccionProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			#region DeepLoad Property Loop
			// Each queued delegate gets the same transactionManager, deep, deepLoadType,
			// childTypes and innerList, so nested providers share one session. DynamicInvoke wraps
			// an exception from a child load in TargetInvocationException.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion 
			deepHandles = null;
		}
		
		#endregion 
		
		#region Find Methods
		/// <summary>
		/// Null parameters become an empty SqlFilterParameterCollection, so the command is built
		/// and run with no filter parameters bound.
		/// </summary>
		public override TList<TipoParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
	 		if (parameters == null)
	 			sqlParams = new SqlFilterParameterCollection();
	 		else
	 			sqlParams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the TipoParametroColumn type, the filters and orderBy.
			// Each filter is then bound by its Name, DbType and GetValue().
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoParametroColumn), sqlParams, orderBy);
			TList<Obvobex.Altrix.Model.TipoParametro> rows = new TList<Obvobex.Altrix.Model.TipoParametro>();
		
			for(int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);
				// Results go through Fill, so the dynamic query must return the same column order
				// and custom columns as the other readers.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}			
			
			return rows;
		}
#endregion 

        #region BulkInsert
		
		/// <summary>
		/// Bulk insert all rows specified in the collection into the datasource using the <seealso href="http://msdn.microsoft.com/en-us/library/ex21f65s.aspx">SqlBulkCopy Class</seealso> .
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TipoParametro</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TipoParametro> entities)
		{
			// Only entities in EntityState.Added are copied, and all others are skipped. With an
			// open transaction the copier reuses that transaction's connection and transaction.
			// Otherwise it opens its own connection from the string, outside any transaction.
			SqlBulkCopy sbc = null;
			
			if (transactionManager != null && transactionManager.IsOpen)
			{
				sbc =  new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				sbc =  new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds applies to the whole WriteToServer call.
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "TipoParametro";
			
			DataTable dataTable = new DataTable();
			// The table mirrors the five fixed columns: IdTipoParametro and IdSysInternal are
			// non-nullable and the other three nullable. Custom fields are not part of this copy.
			DataColumn IdTipoParametro = dataTable.Columns.Add("IdTipoParametro", typeof(System.Int32));
			IdTipoParametro.AllowDBNull = false;
			
			DataColumn _TipoParametro = dataTable.Columns.Add("TipoParametro", typeof(System.String));
			_TipoParametro.AllowDBNull = true;
			
			DataColumn _IdSysInternal = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			_IdSysInternal.AllowDBNull = false;
			
			DataColumn _Observaciones = dataTable.Columns.Add("Observaciones", typeof(System.String));
			_Observaciones.AllowDBNull = true;
			
			DataColumn _Orden = dataTable.Columns.Add("Orden", typeof(System.Int32));
			_Orden.AllowDBNull = true;
			

			// Mappings are by name, so DataTable column order need not match the destination
			// table.
			sbc.ColumnMappings.Add("IdTipoParametro", "IdTipoParametro");
			sbc.ColumnMappings.Add("TipoParametro", "TipoParametro");
			sbc.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			sbc.ColumnMappings.Add("Observaciones", "Observaciones");
			sbc.ColumnMappings.Add("Orden", "Orden");

			
			foreach(TipoParametro entity in entities)
			{
                if (entity.EntityState == EntityState.Added)
                {
                    System.Data.DataRow dataRow = dataTable.NewRow();

                    dataRow["IdTipoParametro"] = entity.IdTipoParametro;
                    dataRow["TipoParametro"] = entity.TipoParametro;
                    dataRow["IdSysInternal"] = entity.IdSysInternal;
                    dataRow["Observaciones"] = entity.Observaciones;
                    // Boxing a null Orden yields null, which ?? replaces with DBNull.Value. For
                    // example, Orden = null writes DBNull and Orden = 3 writes 3.
                    dataRow["Orden"] = (object)entity.Orden ?? DBNull.Value;
                    dataTable.Rows.Add(dataRow);
                }
			}
			
			try
			{
				// If WriteToServer throws, the copier is still closed, and the loop below never
				// runs, so the entities stay in the Added state.
				sbc.WriteToServer(dataTable);
			}
			finally
			{
				sbc.Close();
			}

			// After a successful copy, each Added entity gets its original id set and
			// AcceptChanges, the same bookkeeping Insert does per row.
			foreach(TipoParametro entity in entities)
			{
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdTipoParametro = entity.IdTipoParametro;
                    entity.AcceptChanges();
                }
			}
		}
                #endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts one row with the five fixed columns plus any custom fields. OnDataRequesting
		/// fires here before any parameter is bound.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_Insert");
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
				
			database.AddInParameter(cmd, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro);
			database.AddInParameter(cmd, "@TipoParametro", DbType.String, entity.TipoParametro);
			database.AddInParameter(cmd, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(cmd, "@Observaciones", DbType.String, entity.Observaciones);
			// A null Orden is sent as DBNull.Value.
			database.AddInParameter(cmd, "@Orden", DbType.Int32, (entity.Orden.HasValue ? (object) entity.Orden  : System.DBNull.Value));
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoParametro));
			if (customFields != null)
			{
				foreach (var field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus Campo, typed by
					// Utility.GetDbType(field.IdCampoSource), so TipoParametro_Insert must declare
					// matching parameters.
					database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
				
			// The original id and AcceptChanges are applied whatever the affected-row count was,
			// so the boolean return is how a caller learns a zero-row insert.
			entity.OriginalIdTipoParametro = entity.IdTipoParametro;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
	
			// Non-zero counts become true, so 1 gives true and 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		#region Update Methods
		
		/// <summary>
		/// Both the current id and OriginalIdTipoParametro are sent, so the update can change the
		/// key of the row loaded under the original id.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametro_Update");
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
				
			database.AddInParameter(cmd, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro);
			database.AddInParameter(cmd, "@OriginalIdTipoParametro", DbType.Int32, entity.OriginalIdTipoParametro);
			database.AddInParameter(cmd, "@TipoParametro", DbType.String, entity.TipoParametro);
			database.AddInParameter(cmd, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(cmd, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(cmd, "@Orden", DbType.Int32, (entity.Orden.HasValue ? (object) entity.Orden  : System.DBNull.Value));
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoParametro));
			if (customFields != null)
			{
				foreach (var field in customFields)
				{
					database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
				
			// Once written, the original id follows the current one, so a second Update sends the
			// new id as the original.
			entity.OriginalIdTipoParametro = entity.IdTipoParametro;
			// OnDataRequested fires before AcceptChanges here, the reverse of Insert, so handlers
			// see the entity before it is accepted.
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// A null entity returns false. A non-deleted parent is saved first, so its IdTipoParametro
		/// exists before children copy it. A deleted parent is saved only after the children at the
		/// end.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			// Same delegate queue as in DeepLoad, holding each child provider's DeepSave and its
			// arguments.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ParametroCCCollection
			// CanDeepSave receives the collection itself, deepSaveType and innerList to decide
			// whether this relation is written.
			if (CanDeepSave(entity.ParametroCCCollection, "List<ParametroCC>|ParametroCCCollection", deepSaveType, innerList)) 
			{
				foreach (Obvobex.Altrix.Model.ParametroCC child in entity.ParametroCCCollection)
				{
				// A child that references a TipoParametro object through IdTipoParametroSource
				// takes that object's id. Otherwise it takes this parent's id.
				if (child.IdTipoParametroSource != null)
				{
					child.IdTipoParametro = child.IdTipoParametroSource.IdTipoParametro ;
				}
				else
				{
					child.IdTipoParametro = entity.IdTipoParametro;
				}

				}
				// The collection is queued even when it is empty but has DeletedItems, so removed
				// children are still written.
				if (entity.ParametroCCCollection.Count > 0 || entity.ParametroCCCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroCCCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroCC >) DataRepository.ParametroCCProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroCCCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OperacionTipoParametroCollection
			if (CanDeepSave(entity.OperacionTipoParametroCollection, "List<OperacionTipoParametro>|OperacionTipoParametroCollection", deepSaveType, innerList)) 
			{
				foreach (Obvobex.Altrix.Model.OperacionTipoParametro child in entity.OperacionTipoParametroCollection)
				{
				// A child with no IdTipoParametroSource is given the parent's IdTipoParametro.
				if (child.IdTipoParametroSource != null)
				{
					child.IdTipoParametro = child.IdTipoParametroSource.IdTipoParametro ;
				}
				else
				{
					child.IdTipoParametro = entity.IdTipoParametro;
				}


				// The link rows also take IdOperacion from IdOperacionSource when that is set;
				// otherwise IdOperacion is left as it is.
				if (child.IdOperacionSource != null)
				{
					child.IdOperacion = child.IdOperacionSource.IdOperacion ;
				}

				}
				if (entity.OperacionTipoParametroCollection.Count > 0 || entity.OperacionTipoParametroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OperacionTipoParametroCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.OperacionTipoParametro >) DataRepository.OperacionTipoParametroProvider.DeepSave,
						new object[] { transactionManager, entity.OperacionTipoParametroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroProduccionCollection
			if (CanDeepSave(entity.ParametroProduccionCollection, "List<ParametroProduccion>|ParametroProduccionCollection", deepSaveType, innerList)) 
			{
				foreach (Obvobex.Altrix.Model.ParametroProduccion child in entity.ParametroProduccionCollection)
				{
				if (child.IdTipoParametroSource != null)
				{
					child.IdTipoParametro = child.IdTipoParametroSource.IdTipoParametro ;
				}
				else
				{
					child.IdTipoParametro = entity.IdTipoParametro;
				}

				}
				if (entity.ParametroProduccionCollection.Count > 0 || entity.ParametroProduccionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroProduccionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroProduccion >) DataRepository.ParametroProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroProduccionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdOperacionOperacionCollection_From_OperacionTipoParametro>
			if (CanDeepSave(entity.IdOperacionOperacionCollection_From_OperacionTipoParametro, "List<Operacion>|IdOperacionOperacionCollection_From_OperacionTipoParametro", deepSaveType, innerList)) 
			{				
				// Operacion rows are saved immediately through Save, before any queued handler
				// runs, and their DeepSave is then queued as well.
				if (entity.IdOperacionOperacionCollection_From_OperacionTipoParametro.Count > 0 || entity.IdOperacionOperacionCollection_From_OperacionTipoParametro.DeletedItems.Count > 0)
				{
					DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionOperacionCollection_From_OperacionTipoParametro); 
					
					deepHandles.Add("IdOperacionOperacionCollection_From_OperacionTipoParametro",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Operacion >) DataRepository.OperacionProvider.DeepSave,
						new object[] { transactionManager, entity.IdOperacionOperacionCollection_From_OperacionTipoParametro, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			#region DeepSave Property Loop
			// Each queued DeepSave runs with the same transactionManager, deepSaveType, childTypes
			// and innerList.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion 
	
				// A deleted parent is written last, after the children have been processed.
				if (entity.IsDeleted)
					Save(transactionManager, entity);
				deepHandles = null;

			// Returns true for any non-null entity; the results of Save and of the child saves are
			// not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
