#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="ParametrosEspecificacionesProviderBase"/> implementation.
	///It exposes predefined Get, Save and Delete methods that makes use of procs to interact with the database.
	///</summary>
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametrosEspecificaciones, Obvobex.Altrix.Model.ParametrosEspecificacionesKey>
	{		
		#region Private Members
		
		// persistent member variables
		private string _connectionString = null;
		#endregion
		#region Constructors
		public ParametrosEspecificacionesProviderBaseCore(System.String connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		///		Specifies the connection string to use to connect to the database (if exists).
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		
		#region Get By Index Functions
		
		#region GetAll
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_Get_List");
			IDataReader reader = null;
				Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> entityList = new TList<Obvobex.Altrix.Model.ParametrosEspecificaciones>();
				
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// Without a transaction manager the command runs on its own connection from the
				// connection string. With one, it runs inside that manager's transaction.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection it holds is
				// released. The list already filled is not returned in that case.
				if(reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#endregion

		
		#region Delete Methods

#region DeleteByIdParametroEspecificacion
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method uses a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesKey key)
		{
			// A delete by key forwards only the single key column.
			return Delete(transactionManager, key.IdParametroEspecificacion);
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method uses a stored procedure.</remarks>
		/// <param name="_idParametroEspecificacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idParametroEspecificacion)
		{
			return Delete(null, _idParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method uses a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroEspecificacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idParametroEspecificacion)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_Delete");
			
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, _idParametroEspecificacion);
			
			// The delete raises its events without the entity, since only the key is known here.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this key, and the delete reports false.
			if(results == 0)
			{
				return false;
			}	
			commandWrapper = null;
						
			return Convert.ToBoolean(results);
		}		
		#endregion
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametrosEspecificaciones_CategoriasParametrosEspecificaciones key.
		/// </summary>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> GetByIdCategoriaParametroEspecificacion(System.Nullable<System.Int32> _idCategoriaParametroEspecificacion)
		{
			return GetByIdCategoriaParametroEspecificacion(null, _idCategoriaParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametrosEspecificaciones_CategoriasParametrosEspecificaciones key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> GetByIdCategoriaParametroEspecificacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idCategoriaParametroEspecificacion)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_GetByIdCategoriaParametroEspecificacion");
			Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> entityList = new TList<Obvobex.Altrix.Model.ParametrosEspecificaciones>();
					

			// A null category id is passed as a null parameter value. How null matches is decided
			// by the stored procedure.
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, _idCategoriaParametroEspecificacion);
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaParametroEspecificacion", entityList));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					 reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaParametroEspecificacion", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametrosEspecificaciones_ParametroCC key.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> GetByIdParametroCC(System.String _idParametroCC)
		{
			return GetByIdParametroCC(null, _idParametroCC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametrosEspecificaciones_ParametroCC key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> GetByIdParametroCC(TransactionManager transactionManager, System.String _idParametroCC)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_GetByIdParametroCC");
			Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> entityList = new TList<Obvobex.Altrix.Model.ParametrosEspecificaciones>();
					

			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", entityList));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					 reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
	
		#region Fill Methods	

		public override Obvobex.Altrix.Model.ParametrosEspecificaciones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificacionesKey key)
		{
			return GetByIdParametroEspecificacion(transactionManager, key.IdParametroEspecificacion);
		}		

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametrosEspecificaciones_1 index.
		/// </summary>
		/// <param name="_idParametroEspecificacion"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ParametrosEspecificaciones GetByIdParametroEspecificacion(TransactionManager transactionManager, System.Int32 _idParametroEspecificacion)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_GetByIdParametroEspecificacion");
			Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> entityList = new TList<Obvobex.Altrix.Model.ParametrosEspecificaciones>();
					

			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, _idParametroEspecificacion);
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroEspecificacion", entityList));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					 reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroEspecificacion", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The key lookup must yield one row or none. More than one row means the key is not
			// unique in the data, and this throws instead of picking one.
			if(entityList.Count == 1)
			{
				return entityList[0];
			}
			else  if (entityList.Count == 0)
			{
				return null;
			}
			else
			{	
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Fill a TList&lt;ParametrosEspecificaciones&gt; From a DataReader
		/// </summary>
		/// <param name="reader">DataReader to fill from</param>
		/// <param name="rows">TList&lt;ParametrosEspecificaciones&gt; to fill</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public static TList<ParametrosEspecificaciones> Fill(IDataReader reader, TList<ParametrosEspecificaciones> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametrosEspecificaciones));
			// List change events stay off for the whole load, so bound consumers get no notice per
			// row. They are turned back on only after the last row, so an exception while reading
			// leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				ParametrosEspecificaciones entity = new ParametrosEspecificaciones();
				entity.SuppressEntityEvents = true;
				// The column enum is one-based, so each value is reduced by one to get the
				// zero-based reader ordinal. Reordering the enum or the procedure's select list
				// breaks every positional read here.
				entity.IdParametroEspecificacion = (System.Int32)reader[((int)ParametrosEspecificacionesColumn.IdParametroEspecificacion - 1)];
				entity.OriginalIdParametroEspecificacion = entity.IdParametroEspecificacion;
				entity.ParametroEspecificacion = (System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacion - 1)];
				entity.ParametroEspecificacionEspanol = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol - 1)];
				entity.ParametroEspecificacionIngles = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.ParametroEspecificacionIngles - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacionIngles - 1)];
				entity.ParametroEspecificacionFrances = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.ParametroEspecificacionFrances - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacionFrances - 1)];
				entity.IdParametroCC = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.IdParametroCC - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.IdParametroCC - 1)];
				entity.Orden = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.Orden - 1)))?null:(System.Int32?)reader[((int)ParametrosEspecificacionesColumn.Orden - 1)];
				entity.IdCategoriaParametroEspecificacion = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion - 1)))?null:(System.Int32?)reader[((int)ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion - 1)];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla col in customFields)
					{
						// Custom fields are read by column name, not position, so the procedure
						// must return a column named exactly as each Campo. GetOrdinal throws if
						// one is missing.
						entity.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					};

				}
				// AcceptChanges runs while events are suppressed, so the entity starts out
				// unchanged and raises no change events for values loaded from the database.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ParametrosEspecificaciones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity"><see cref="ParametrosEspecificaciones"/> object to refresh.</param>
		/// <remarks>By using the Reader as input you are responsible for closing the reader yourself!</remarks>
		public static void RefreshEntity(IDataReader reader, ParametrosEspecificaciones entity)
		{
			// Only the first row of the reader is used. If there are no rows the entity is left
			// untouched and no AcceptChanges happens.
			if(!reader.Read())
				return;
				
			entity.IdParametroEspecificacion = (System.Int32)reader[((int)ParametrosEspecificacionesColumn.IdParametroEspecificacion - 1)];
			// The original key is read by column name while the current key is read by position.
			// Both must resolve to the same column for later updates to target the right row.
			entity.OriginalIdParametroEspecificacion = (System.Int32)reader["IdParametroEspecificacion"];
			entity.ParametroEspecificacion = (System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacion - 1)];
			entity.ParametroEspecificacionEspanol = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol - 1)];
			entity.ParametroEspecificacionIngles = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.ParametroEspecificacionIngles - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacionIngles - 1)];
			entity.ParametroEspecificacionFrances = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.ParametroEspecificacionFrances - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.ParametroEspecificacionFrances - 1)];
			entity.IdParametroCC = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.IdParametroCC - 1)))?null:(System.String)reader[((int)ParametrosEspecificacionesColumn.IdParametroCC - 1)];
			entity.Orden = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.Orden - 1)))?null:(System.Int32?)reader[((int)ParametrosEspecificacionesColumn.Orden - 1)];
			entity.IdCategoriaParametroEspecificacion = (reader.IsDBNull(((int)ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion - 1)))?null:(System.Int32?)reader[((int)ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ParametrosEspecificaciones"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="System.Data.DataSet"/> instance to load data from.</param>
		/// <param name="entity"><see cref="ParametrosEspecificaciones"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ParametrosEspecificaciones entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroEspecificacion = (System.Int32)dataRow["IdParametroEspecificacion"];
			entity.OriginalIdParametroEspecificacion = (System.Int32)dataRow["IdParametroEspecificacion"];
			entity.ParametroEspecificacion = (System.String)dataRow["ParametroEspecificacion"];
			entity.ParametroEspecificacionEspanol = Convert.IsDBNull(dataRow["ParametroEspecificacionEspanol"]) ? null : (System.String)dataRow["ParametroEspecificacionEspanol"];
			entity.ParametroEspecificacionIngles = Convert.IsDBNull(dataRow["ParametroEspecificacionIngles"]) ? null : (System.String)dataRow["ParametroEspecificacionIngles"];
			entity.ParametroEspecificacionFrances = Convert.IsDBNull(dataRow["ParametroEspecificacionFrances"]) ? null : (System.String)dataRow["ParametroEspecificacionFrances"];
			entity.IdParametroCC = Convert.IsDBNull(dataRow["IdParametroCC"]) ? null : (System.String)dataRow["IdParametroCC"];
			entity.Orden = Convert.IsDBNull(dataRow["Orden"]) ? null : (System.Int32?)dataRow["Orden"];
			entity.IdCategoriaParametroEspecificacion = Convert.IsDBNull(dataRow["IdCategoriaParametroEspecificacion"]) ? null : (System.Int32?)dataRow["IdCategoriaParametroEspecificacion"];
			entity.AcceptChanges();
		}

		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="ParametrosEspecificaciones"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ParametrosEspecificaciones"/> object.</param>
		/// <param name="deep">Boolean. <c>true</c> to deep load nested objects, <c>false</c> to disable deep loading.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes"><see cref="Type"/> array of object types for deep loading (used with DeepLoadType.IncludeChildren).</param>
		/// <param name="innerList">Internal property of type <see cref="DeepSession"/> used to control cyclic dependencies.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificaciones entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region CategoriasParametrosEspecificacionesIdCategoriaParametroEspecificacionSource
			if (CanDeepLoad(entity, "CategoriasParametrosEspecificaciones|IdCategoriaParametroEspecificacionSource", deepLoadType, innerList) 
				&& entity.IdCategoriaParametroEspecificacionSource == null)
			{
				// A null category id becomes 0 for the lookup, so an entity with no category still
				// queries with key 0 rather than skipping the query.
				entity.IdCategoriaParametroEspecificacionSource = DataRepository.CategoriasParametrosEspecificacionesProvider.GetByIdCategoriaParametroEspecificacion(transactionManager, entity.IdCategoriaParametroEspecificacion.GetValueOrDefault(0));
				if (deep && entity.IdCategoriaParametroEspecificacionSource != null)
				{
					// SkipChildren is set only for the duration of the parent's own deep load, so
					// that nested call loads the parent without walking its child collections. It
					// is reset right after so later branches are unaffected.
					innerList.SkipChildren = true;
					 
					DataRepository.CategoriasParametrosEspecificacionesProvider.DeepLoad(transactionManager, entity.IdCategoriaParametroEspecificacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParametroCCIdParametroCCSource
			if (CanDeepLoad(entity, "ParametroCC|IdParametroCCSource", deepLoadType, innerList) 
				&& entity.IdParametroCCSource == null)
			{
				// A null IdParametroCC is looked up as an empty string.
				entity.IdParametroCCSource = DataRepository.ParametroCCProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC ?? String.Empty);
				if (deep && entity.IdParametroCCSource != null)
				{
					innerList.SkipChildren = true;
					 
					DataRepository.ParametroCCProvider.DeepLoad(transactionManager, entity.IdParametroCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collection deep loads are collected here and run only after both collections
			// have been fetched, so every direct child list is filled before any recursion into
			// grandchildren.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep load child collections  - Call GetByIdParametroEspecificacion methods taking:
			// 1) TransactionManager object
			// 2) a foreign key property
			
			// List<ParametrosEspecificacionesArticulos>
			#region ParametrosEspecificacionesArticulosCollection
			if (CanDeepLoad(entity, "List<ParametrosEspecificacionesArticulos>|ParametrosEspecificacionesArticulosCollection", deepLoadType, innerList)) 
			{
				entity.ParametrosEspecificacionesArticulosCollection = DataRepository.ParametrosEspecificacionesArticulosProvider.GetByIdParametroEspecificacion(transactionManager, entity.IdParametroEspecificacion);

				// Recursion is queued only when deep loading is asked for and the fetched
				// collection is non-empty. An empty list is still assigned to the entity.
				if (deep && entity.ParametrosEspecificacionesArticulosCollection.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>) DataRepository.ParametrosEspecificacionesArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametrosEspecificacionesArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// List<TextosParametrosEspecificaciones>
			#region TextosParametrosEspecificacionesCollection
			if (CanDeepLoad(entity, "List<TextosParametrosEspecificaciones>|TextosParametrosEspecificacionesCollection", deepLoadType, innerList)) 
			{
				entity.TextosParametrosEspecificacionesCollection = DataRepository.TextosParametrosEspecificacionesProvider.GetByIdParametroEspecificacion(transactionManager, entity.IdParametroEspecificacion);

				if (deep && entity.TextosParametrosEspecificacionesCollection.Count > 0)
				{
					deepHandles.Add("TextosParametrosEspecificacionesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.TextosParametrosEspecificaciones>) DataRepository.TextosParametrosEspecificacionesProvider.DeepLoad,
						new object[] { transactionManager, entity.TextosParametrosEspecificacionesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods
		#region Find by Parameter
				
		/// <summary>
		/// 	Find rows in the datasource based on a parameter in the <see cref='T:FilterParameterCollection"/> filter.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Operators used in the where clause: =, <, >, <=, >=, <>, LIKE, NOT LIKE.
		/// Structure of the <c cref="TList`1">filter</c> parameter: "[COLUMN NAME] [OPERATOR] [VALUE] [AND|OR]
		/// [COLUMN NAME] [OPERATOR] [VALUE] [AND|OR]... Columns of type: bit - 1 or 0 (1 = True, 0 = False).
		/// </para><para>
		/// Example: "Id > 10 AND DateCreated < '2005/01/01' AND Title LIKE 'Matter%' OR Keyword LIKE 'k%'"
		/// </para>
		/// Consult the associated stored procedure for additional fields that can be searched on.
		/// </remarks>
		/// <param name="transactionManager">A TransactionManager instance.</param>
		/// <param name="parameters">A IFilterParameterCollection instance with parameters that contains Column and Value information.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains columns to sort by.</param>
		/// <returns>A typed collection of Obvobex.Altrix.Model.ParametrosEspecificaciones objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametrosEspecificaciones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			SqlFilterParameterCollection paramsCollection = null;
			
			// A null filter collection is treated as an empty one, so Find with no parameters
			// returns what the dynamic procedure returns with no filter.
			if (parameters == null)
				paramsCollection = new SqlFilterParameterCollection();
			 else
				paramsCollection = parameters.GetParameters();
			
            SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and orderBy are all passed when the command is
			// built. The parameter names added below must match the ones that command expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametrosEspecificacionesColumn), paramsCollection, orderBy);	
			TList<ParametrosEspecificaciones> entityList = new TList<Obvobex.Altrix.Model.ParametrosEspecificaciones>();
			
			// create parameters
			SqlFilterParameter param;
			for (int i = 0; i < paramsCollection.Count; i++)
			{
				param = paramsCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());		
			}
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					 reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		#endregion	
		
		#region BulkInsertCore
		#region BulkInsert
		/// <summary>
		/// Uses the BCP or <see cref="SqlBulkCopy"/> object to quickly copy all the ParametrosEspecificaciones objects in the specified <see cref="TList&lt;T&gt;" /> to the corresponding ParametrosEspecificaciones table.  Constraints will be enforced as the BCP uses the sqlbulkcopy Object default of CheckConstraints.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of records to insert.</param>    
		public override void BulkInsert(TransactionManager transactionManager, TList<ParametrosEspecificaciones> entities)
		{ 
            SqlBulkCopy sqlBulkCopy = null;
			// With an open transaction manager the bulk copy uses its connection and transaction,
			// so the copied rows commit or roll back with the rest of that work. Otherwise it
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
			    SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;		
				sqlBulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
			    sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			} 
				
			// The bulk copy timeout is in seconds, so this allows six minutes for the whole write.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "ParametrosEspecificaciones"; 
			DataTable dataTable = new DataTable();
			
			//Create Columns for the datatable
			DataColumn col_IdParametroEspecificacion = dataTable.Columns.Add("IdParametroEspecificacion", typeof(System.Int32));
			col_IdParametroEspecificacion.AllowDBNull = false;
			DataColumn col_ParametroEspecificacion = dataTable.Columns.Add("ParametroEspecificacion", typeof(System.String));
			col_ParametroEspecificacion.AllowDBNull = false;
			DataColumn col_ParametroEspecificacionEspanol = dataTable.Columns.Add("ParametroEspecificacionEspanol", typeof(System.String));
			col_ParametroEspecificacionEspanol.AllowDBNull = true;
			DataColumn col_ParametroEspecificacionIngles = dataTable.Columns.Add("ParametroEspecificacionIngles", typeof(System.String));
			col_ParametroEspecificacionIngles.AllowDBNull = true;
			DataColumn col_ParametroEspecificacionFrances = dataTable.Columns.Add("ParametroEspecificacionFrances", typeof(System.String));
			col_ParametroEspecificacionFrances.AllowDBNull = true;
			DataColumn col_IdParametroCC = dataTable.Columns.Add("IdParametroCC", typeof(System.String));
			col_IdParametroCC.AllowDBNull = true;
			DataColumn col_Orden = dataTable.Columns.Add("Orden", typeof(System.Int32));
			col_Orden.AllowDBNull = true;
			DataColumn col_IdCategoriaParametroEspecificacion = dataTable.Columns.Add("IdCategoriaParametroEspecificacion", typeof(System.Int32));
			col_IdCategoriaParametroEspecificacion.AllowDBNull = true;
			
		    //Add Mappings
		    sqlBulkCopy.ColumnMappings.Add("IdParametroEspecificacion", "IdParametroEspecificacion");
			sqlBulkCopy.ColumnMappings.Add("ParametroEspecificacion", "ParametroEspecificacion");
			sqlBulkCopy.ColumnMappings.Add("ParametroEspecificacionEspanol", "ParametroEspecificacionEspanol");
			sqlBulkCopy.ColumnMappings.Add("ParametroEspecificacionIngles", "ParametroEspecificacionIngles");
			sqlBulkCopy.ColumnMappings.Add("ParametroEspecificacionFrances", "ParametroEspecificacionFrances");
			sqlBulkCopy.ColumnMappings.Add("IdParametroCC", "IdParametroCC");
			sqlBulkCopy.ColumnMappings.Add("Orden", "Orden");
			sqlBulkCopy.ColumnMappings.Add("IdCategoriaParametroEspecificacion", "IdCategoriaParametroEspecificacion");
		
			foreach (ParametrosEspecificaciones entity in entities)
			{
				// Only entities in the Added state are copied. Changed, unchanged and deleted
				// entities in the list are ignored.
				if(entity.EntityState==EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdParametroEspecificacion"] = entity.IdParametroEspecificacion;
					row["ParametroEspecificacion"] = entity.ParametroEspecificacion;
					// Null strings are assigned directly. Nullable ints are converted to DBNull
					// explicitly because a boxed null is not accepted as a DataRow value.
					row["ParametroEspecificacionEspanol"] = entity.ParametroEspecificacionEspanol;
					row["ParametroEspecificacionIngles"] = entity.ParametroEspecificacionIngles;
					row["ParametroEspecificacionFrances"] = entity.ParametroEspecificacionFrances;
					row["IdParametroCC"] = entity.IdParametroCC;
					row["Orden"] = entity.Orden.HasValue ? (object)entity.Orden.Value : System.DBNull.Value;
					row["IdCategoriaParametroEspecificacion"] = entity.IdCategoriaParametroEspecificacion.HasValue ? (object)entity.IdCategoriaParametroEspecificacion.Value : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			// All rows go to the server in one call. Entity states are accepted only after it
			// returns, so if the write throws, every entity stays Added and can be retried.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			foreach (ParametrosEspecificaciones entity in entities)
			{
				if(entity.EntityState==EntityState.Added)
				{
					entity.OriginalIdParametroEspecificacion = entity.IdParametroEspecificacion;
					entity.AcceptChanges();
				}
			}
		}		
		#endregion
		#endregion
		
		#region Insert Methods
		
		#region InsertCore
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ParametrosEspecificaciones object into the datasource using a stored procedure and returns the updated entity.
		/// </summary>
		/// <remarks>
		///		After Insert, the properties <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones.OriginalIdParametroEspecificacion"/> and <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones.IdParametroEspecificacion"/> will be updated in the 
		///		entity parameter provided.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificaciones object to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>
		///		<c>true</c> if insert succeeds - <c>false</c> otherwise.
		/// </returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificaciones entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_Insert");

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, entity.IdParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacion", DbType.String, entity.ParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacionEspanol", DbType.String, entity.ParametroEspecificacionEspanol);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacionIngles", DbType.String, entity.ParametroEspecificacionIngles);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacionFrances", DbType.String, entity.ParametroEspecificacionFrances);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, (entity.Orden.HasValue ? (object) entity.Orden  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, (entity.IdCategoriaParametroEspecificacion.HasValue ? (object) entity.IdCategoriaParametroEspecificacion  : System.DBNull.Value));
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametrosEspecificaciones));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla col in customFields)
				{
					// Each custom field is passed as a parameter named "@" plus its Campo. The
					// insert procedure must declare a matching parameter for every configured
					// custom field.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				};

			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
					

			// After the insert, the original key matches the inserted key, so a later update
			// targets this row.
			entity.OriginalIdParametroEspecificacion = entity.IdParametroEspecificacion;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected row count counts as success. Zero rows gives false, but the
			// entity has already been accepted either way.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		#endregion
		
		#region Update Methods
		#region UpdateCore
		/// <summary>
		/// 	Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		///		After Updated, the <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones.OriginalIdParametroEspecificacion"/> and <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones.IdParametroEspecificacion"/> properties will be updated in the 
		///		entity parameter provided.
		/// </remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametrosEspecificaciones object to update.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>
		///		<c>true</c> if operation succeeds - <c>false</c> otherwise.
		///</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificaciones entity)
		{
			
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametrosEspecificaciones_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, entity.IdParametroEspecificacion);
			// The original key identifies the row to change, so the key itself can be updated from
			// OriginalIdParametroEspecificacion to IdParametroEspecificacion in one call.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroEspecificacion", DbType.Int32, entity.OriginalIdParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacion", DbType.String, entity.ParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacionEspanol", DbType.String, entity.ParametroEspecificacionEspanol);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacionIngles", DbType.String, entity.ParametroEspecificacionIngles);
			database.AddInParameter(commandWrapper, "@ParametroEspecificacionFrances", DbType.String, entity.ParametroEspecificacionFrances);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, (entity.Orden.HasValue ? (object) entity.Orden : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, (entity.IdCategoriaParametroEspecificacion.HasValue ? (object) entity.IdCategoriaParametroEspecificacion : System.DBNull.Value));
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametrosEspecificaciones));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla col in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				};

			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
					

			// The new key becomes the original key, so the next update locates the row by its new
			// id.
			entity.OriginalIdParametroEspecificacion = entity.IdParametroEspecificacion;

			// Listeners on OnDataRequested here still see the entity with pending changes, since
			// AcceptChanges runs after the event. Insert raises its event after AcceptChanges.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		#endregion
	
		#region Save Methods
		#region DeepSaveCore
		/// <summary>
		/// Saves all changes to this object and child collections, and optionally all child collections to the data source.
		/// </summary>
		/// <param name="transactionManager">The TransactionManager object to use. Default is null.</param>
		/// <param name="entity"><see cref="ParametrosEspecificaciones"/> Object to save</param> 
		/// <param name="deepSaveType">Type of deep save to perform</param>
		/// <param name="childTypes">List of child type objects  (used with <see cref="DeepSaveType.IncludeChildren"/>)</param>
		/// <param name="innerList">Internal property used by DeepSave implementation</param>
		/// <returns>Returns true on success, false on failure</returns> 
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametrosEspecificaciones entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
				
			bool retval = false;		
			
			#region CategoriasParametrosEspecificacionesIdCategoriaParametroEspecificacionSource
			// Parent entities are saved before the root so their keys exist. The saved parent's id
			// is copied onto the root's foreign key before the root is written.
			if (CanDeepSave(entity, "CategoriasParametrosEspecificaciones|IdCategoriaParametroEspecificacionSource", deepSaveType, innerList) 
				&& entity.IdCategoriaParametroEspecificacionSource != null)
			{
				DataRepository.CategoriasParametrosEspecificacionesProvider.Save(transactionManager, entity.IdCategoriaParametroEspecificacionSource);
				entity.IdCategoriaParametroEspecificacion = entity.IdCategoriaParametroEspecificacionSource.IdCategoriaParametroEspecificacion;
			}
			#endregion
			
			#region ParametroCCIdParametroCCSource
			if (CanDeepSave(entity, "ParametroCC|IdParametroCCSource", deepSaveType, innerList) 
				&& entity.IdParametroCCSource != null)
			{
				DataRepository.ParametroCCProvider.Save(transactionManager, entity.IdParametroCCSource);
				entity.IdParametroCC = entity.IdParametroCCSource.IdParametroCC;
			}
			#endregion
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep Save <ParametrosEspecificaciones>
			if (CanDeepSave(entity.ParametrosEspecificacionesArticulosCollection, "List<ParametrosEspecificacionesArticulos>|ParametrosEspecificacionesArticulosCollection", deepSaveType, innerList)) 
			{
				
				// Update each child items with the parent pk values
				foreach(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos obj in entity.ParametrosEspecificacionesArticulosCollection)
				{
					if (obj.IdParametroEspecificacionSource != null)
					{
						obj.IdParametroEspecificacion = obj.IdParametroEspecificacionSource.IdParametroEspecificacion;
					}
					else
					{
						obj.IdParametroEspecificacion = entity.IdParametroEspecificacion;
					}
				}
				
				// Saving is queued when there are live items or pending deletions, so a collection
				// whose items were all removed still has those deletes sent.
				if (entity.ParametrosEspecificacionesArticulosCollection.Count > 0 || entity.ParametrosEspecificacionesArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>) DataRepository.ParametrosEspecificacionesArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ParametrosEspecificacionesArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
	
			// Deep Save <ParametrosEspecificaciones>
			if (CanDeepSave(entity.TextosParametrosEspecificacionesCollection, "List<TextosParametrosEspecificaciones>|TextosParametrosEspecificacionesCollection", deepSaveType, innerList)) 
			{
				
				// Update each child items with the parent pk values
				foreach(Obvobex.Altrix.Model.TextosParametrosEspecificaciones obj in entity.TextosParametrosEspecificacionesCollection)
				{
					if (obj.IdParametroEspecificacionSource != null)
					{
						obj.IdParametroEspecificacion = obj.IdParametroEspecificacionSource.IdParametroEspecificacion;
					}
					else
					{
						obj.IdParametroEspecificacion = entity.IdParametroEspecificacion;
					}
				}
				
				if (entity.TextosParametrosEspecificacionesCollection.Count > 0 || entity.TextosParametrosEspecificacionesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TextosParametrosEspecificacionesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.TextosParametrosEspecificaciones>) DataRepository.TextosParametrosEspecificacionesProvider.DeepSave,
						new object[] { transactionManager, entity.TextosParametrosEspecificacionesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
	
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
				
			// This is the deferred delete of the root, run after all child saves.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); // save delete mode
			
			// The result is true whenever this point is reached. The return values of the
			// individual saves are not checked.
			retval = true;
		
			deepHandles = null;
			return retval;		
		}
		#endregion
		#endregion

	} // end class
	
} // end namespace
