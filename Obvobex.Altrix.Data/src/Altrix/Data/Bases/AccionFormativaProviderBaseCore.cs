#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="AccionFormativaProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods that can invoked from derived classes.
	/// </summary>
	public class AccionFormativaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AccionFormativa, Obvobex.Altrix.Model.AccionFormativaKey>
	{		
		#region Declarations
		
		/// <summary>
		/// Every call builds a new SqlDatabase from this string, so a change to ConnectionString
		/// takes effect on the next call.
		/// </summary>
		private string _connectionString; // holds the connection string		
		
		#endregion
		
		///<summary>
		/// Initializes a new instance of the <see cref="AccionFormativaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public AccionFormativaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Custom Methods
		
		/// <summary>
		/// 	Returns a typed collection of Obvobex.Altrix.Model.AccionFormativa objects.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<AccionFormativa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_Get_List");
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<AccionFormativa> entityList = new Obvobex.Altrix.Model.TList<AccionFormativa>();
			
			try
			{				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll",entityList));
				// With a transaction manager the read joins its connection and transaction;
				// without one it runs on a connection opened for this call.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll",entityList));
			}			
			finally
			{
				// The reader is closed even when Fill throws, so a failed read does not keep the
				// connection busy.
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}			
						
			return entityList;
		}
		
		#region Delete Methods
		
		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionFormativaKey key)
		{
			return Delete(transactionManager, key.IdAccionFormativa);
		}
		
		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public bool Delete(int _idAccionFormativa)
		{
			return Delete(null, _idAccionFormativa);
		}
		
		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public bool Delete(TransactionManager transactionManager, int _idAccionFormativa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_Delete");
			
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, _idAccionFormativa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
            if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had this key, and false is returned at once; any
			// other count converts to true.
			if (results == 0) 
			{ return false;}
			
			commandWrapper = null;
			
			// Convert.ToBoolean is true for any nonzero count, so deleting more than one row is
			// also reported as success.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion "Delete Methods" 
		
		#region GetByIdTipoFormacion
		
		/// <summary>
		///    Gets rows from the DataSource based on the IdTipoFormacion value.
		/// </summary>
		/// <param name="_idTipoFormacion"></param>
		/// <returns></returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public Obvobex.Altrix.Model.TList<AccionFormativa> GetByIdTipoFormacion(System.Nullable<System.Int32> _idTipoFormacion)
		{
			return GetByIdTipoFormacion(null, _idTipoFormacion);
		}
		
		/// <summary>
		///    Gets rows from the DataSource based on the IdTipoFormacion value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoFormacion"></param>
		/// <returns></returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public Obvobex.Altrix.Model.TList<AccionFormativa> GetByIdTipoFormacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoFormacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_GetByIdTipoFormacion");
			Obvobex.Altrix.Model.TList<AccionFormativa> entityList = new Obvobex.Altrix.Model.TList<AccionFormativa>();
			
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, _idTipoFormacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoFormacion", entityList));
			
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoFormacion", entityList));
			}			
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}			
			
			return entityList;
		}
		
		#endregion "GetByIdTipoFormacion" 
		
		#region GetByIdUnidadPeriodicidadAccionFormativa
		
		/// <summary>
		///    Gets rows from the DataSource based on the IdUnidadPeriodicidadAccionFormativa value.
		/// </summary>
		/// <param name="_idUnidadPeriodicidadAccionFormativa"></param>
		/// <returns></returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public Obvobex.Altrix.Model.TList<AccionFormativa> GetByIdUnidadPeriodicidadAccionFormativa(System.String _idUnidadPeriodicidadAccionFormativa)
		{
			return GetByIdUnidadPeriodicidadAccionFormativa(null, _idUnidadPeriodicidadAccionFormativa);
		}
		
		/// <summary>
		///    Gets rows from the DataSource based on the IdUnidadPeriodicidadAccionFormativa value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idUnidadPeriodicidadAccionFormativa"></param>
		/// <returns></returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public Obvobex.Altrix.Model.TList<AccionFormativa> GetByIdUnidadPeriodicidadAccionFormativa(TransactionManager transactionManager, System.String _idUnidadPeriodicidadAccionFormativa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_GetByIdUnidadPeriodicidadAccionFormativa");
			Obvobex.Altrix.Model.TList<AccionFormativa> entityList = new Obvobex.Altrix.Model.TList<AccionFormativa>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodicidadAccionFormativa", DbType.String, _idUnidadPeriodicidadAccionFormativa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPeriodicidadAccionFormativa", entityList));
			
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPeriodicidadAccionFormativa", entityList));
			}			
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}			
			
			return entityList;
		}
		
		#endregion "GetByIdUnidadPeriodicidadAccionFormativa" 
		
		#region Get By Index Methods
		
		/// <summary>
		///    Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets a row from the DataSource based on its primary key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve. Of Type: <see cref="AccionFormativaKey"/></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AccionFormativa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionFormativaKey key)
		{
			return GetByIdAccionFormativa(transactionManager, key.IdAccionFormativa);
		}
		
		
		/// <summary>
		///    Gets rows from the datasource based on the unique index <c>PK__AccionFo__F268E6592829DD4B</c> key.
		///    FK: <c>FK_Formacion_AccionFormativa</c>
		///    FK: <c>FK_AccionFormativa_TipoAccionFormativa</c>
		///    FKROW: <c>FK__AccionesF__IdAcc__08B39792</c>
		///    FKROW: <c>FK__FormacionP__IdAcc__13719AAF</c>
		///    FKROW: <c>FK__PlanForma__IdAcc__51E3BAB2</c>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.AccionFormativa GetByIdAccionFormativa(TransactionManager transactionManager, System.Int32 _idAccionFormativa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_GetByIdAccionFormativa");
			Obvobex.Altrix.Model.TList<AccionFormativa> entityList = new Obvobex.Altrix.Model.TList<AccionFormativa>();
			
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, _idAccionFormativa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", entityList));
			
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", entityList));
			}			
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}		
			
			// The key lookup must yield at most one row: one row is returned, none gives null, and
			// more than one raises a DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			
			if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#region Fill

		/// <summary>
		///    Fills a TList&lt;AccionFormativa&gt; from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object</param>
		/// <param name="rows">The results are returned as a typed list of AccionFormativa objects.</param>
		public static Obvobex.Altrix.Model.TList<AccionFormativa> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<AccionFormativa> rows)
		{			
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AccionFormativa));
			
			// List change notifications are switched off while rows are added so listeners do not
			// fire once per row, and switched back on after the reader is drained; an exception
			// during reading leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.AccionFormativa c = new Obvobex.Altrix.Model.AccionFormativa();
				// Entity events are suppressed while the columns are copied, and AcceptChanges
				// then marks the freshly read entity as unchanged, so a fetched row is not treated
				// as dirty when saved later.
				c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 9, so the stored procedure must return them in
				// this order; the Int32 and Boolean casts in columns 0 and 5 assume those columns
				// are never NULL and throw if they are.
				c.IdAccionFormativa = (System.Int32)reader[0];
				// The original key is kept so that an Update can find the row even after
				// IdAccionFormativa has been changed.
				c.OriginalIdAccionFormativa = c.IdAccionFormativa;
				c.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.DescripcionAccionFormativa = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdTipoFormacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.Duracion = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
				c.Bonificado = (System.Boolean)reader[5];
				c.CosteAccionFormativa = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
				c.UnidadPeriodicidadAccionFormativa = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
				c.IdUnidadPeriodicidadAccionFormativa = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.ListaNotificar = (reader.IsDBNull(9))?null:(System.String)reader[9];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}			
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AccionFormativa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AccionFormativa entity)
		{
			// When the reader has no row the entity is left exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdAccionFormativa = (System.Int32)reader[0];
			// This reads the key by name, while the line above reads it by position; both assume
			// column 0 is IdAccionFormativa.
			entity.OriginalIdAccionFormativa = (System.Int32)reader["IdAccionFormativa"];
			entity.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.DescripcionAccionFormativa = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdTipoFormacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.Duracion = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Bonificado = (System.Boolean)reader[5];
			entity.CosteAccionFormativa = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.UnidadPeriodicidadAccionFormativa = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
			entity.IdUnidadPeriodicidadAccionFormativa = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.ListaNotificar = (reader.IsDBNull(9))?null:(System.String)reader[9];
			
			entity.AcceptChanges();
		}
		#endregion 
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AccionFormativa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AccionFormativa entity)
		{
			// Only the first row of the first table is used; an empty table raises an exception
			// here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdAccionFormativa = (System.Int32)dataRow["IdAccionFormativa"];
			entity.OriginalIdAccionFormativa = (System.Int32)dataRow["IdAccionFormativa"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.DescripcionAccionFormativa = Convert.IsDBNull(dataRow["DescripcionAccionFormativa"]) ? null : (System.String)dataRow["DescripcionAccionFormativa"];
			entity.IdTipoFormacion = Convert.IsDBNull(dataRow["IdTipoFormacion"]) ? null : (System.Int32?)dataRow["IdTipoFormacion"];
			entity.Duracion = Convert.IsDBNull(dataRow["Duracion"]) ? null : (System.Decimal?)dataRow["Duracion"];
			entity.Bonificado = (System.Boolean)dataRow["Bonificado"];
			entity.CosteAccionFormativa = Convert.IsDBNull(dataRow["CosteAccionFormativa"]) ? null : (System.Decimal?)dataRow["CosteAccionFormativa"];
			entity.UnidadPeriodicidadAccionFormativa = Convert.IsDBNull(dataRow["UnidadPeriodicidadAccionFormativa"]) ? null : (System.Int64?)dataRow["UnidadPeriodicidadAccionFormativa"];
			entity.IdUnidadPeriodicidadAccionFormativa = Convert.IsDBNull(dataRow["IdUnidadPeriodicidadAccionFormativa"]) ? null : (System.String)dataRow["IdUnidadPeriodicidadAccionFormativa"];
			entity.ListaNotificar = Convert.IsDBNull(dataRow["ListaNotificar"]) ? null : (System.String)dataRow["ListaNotificar"];
			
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
		/// that is Non Def 'Root/One Level Lazy-Loaded' as opposed to the def of a Full Deep Loaded .
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AccionFormativa"/> instance</param>
		/// <param name="deep">Boolean. True = load the <see cref="IEntity"/> object 'deep'; False = 'shallow'</param>
		/// <param name="deepLoadType">Enumeration. Which <see cref="DeepLoadType"/> Method? Include, Exlude or Mode for Collections to Include and/or Exclude from Load.</param>
		/// <param name="childTypes">Type Array. Type of the properties to include or exclude based on the load type</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance to track circular references for deep loading</param>
		/// <returns></returns>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionFormativa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region TipoFormacionSource	- FK_AccionFormativa_TipoAccionFormativa
			
			if (CanDeepLoad(entity, "TipoFormacion|IdTipoFormacionSource", deepLoadType, innerList) 
				&& entity.IdTipoFormacionSource == null)
			{
				// A null IdTipoFormacion is looked up as 0, so an unassigned type is fetched with
				// key 0 rather than skipped; the lookup only runs when IdTipoFormacionSource is
				// still null, so an already attached object is never replaced.
				entity.IdTipoFormacionSource = DataRepository.TipoFormacionProvider.GetByIdTipoFormacion(transactionManager, (entity.IdTipoFormacion ?? 0));
				
				if (deep && entity.IdTipoFormacionSource != null)
				{
					// SkipChildren is set while loading the referenced parent so its own child
					// collections are not pulled in, and reset afterwards so the collections of
					// this entity still load.
					innerList.SkipChildren = true;
					DataRepository.TipoFormacionProvider.DeepLoad(transactionManager, entity.IdTipoFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion TipoFormacionSource
			
			#region IdUnidadPeriodicidadAccionFormativaSource	- FK_AccionFormativa_Unidades
			
			if (CanDeepLoad(entity, "Unidades|IdUnidadPeriodicidadAccionFormativaSource", deepLoadType, innerList) 
				&& entity.IdUnidadPeriodicidadAccionFormativaSource == null)
			{
				// A null IdUnidadPeriodicidadAccionFormativa is looked up as an empty string
				// instead of being skipped.
				entity.IdUnidadPeriodicidadAccionFormativaSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (entity.IdUnidadPeriodicidadAccionFormativa ?? string.Empty));
				
				if (deep && entity.IdUnidadPeriodicidadAccionFormativaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPeriodicidadAccionFormativaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion IdUnidadPeriodicidadAccionFormativaSource
			
			// Deep load child collections  - Call GetByIdAccionFormativa methods when available
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region PlanFormacionCollection	- FK__PlanForma__IdAcc__51E3BAB2
			
			if (CanDeepLoad(entity, "List<PlanFormacion>|PlanFormacionCollection", deepLoadType, innerList))
			{
				entity.PlanFormacionCollection = DataRepository.PlanFormacionProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa);
				
				if (deep && entity.PlanFormacionCollection.Count > 0)
				{
					deepHandles.Add("PlanFormacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PlanFormacion >) DataRepository.PlanFormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.PlanFormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FormacionCollection	- FK_Formacion_AccionFormativa
			
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollection", deepLoadType, innerList))
			{
				entity.FormacionCollection = DataRepository.FormacionProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa);
				
				if (deep && entity.FormacionCollection.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formacion >) DataRepository.FormacionProvider.DeepLoad,
						new object[] { transactionManager, entity.FormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			#region AccionesFormativasCargoEmpleadoCollection	- FK__AccionesF__IdAcc__08B39792
			
			if (CanDeepLoad(entity, "List<AccionesFormativasCargoEmpleado>|AccionesFormativasCargoEmpleadoCollection", deepLoadType, innerList))
			{
				entity.AccionesFormativasCargoEmpleadoCollection = DataRepository.AccionesFormativasCargoEmpleadoProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa);
				
				if (deep && entity.AccionesFormativasCargoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("AccionesFormativasCargoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado >) DataRepository.AccionesFormativasCargoEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.AccionesFormativasCargoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			#region FormacionPuestoTrabajoCollection	- FK__FormacionP__IdAcc__13719AAF
			
			if (CanDeepLoad(entity, "List<FormacionPuestoTrabajo>|FormacionPuestoTrabajoCollection", deepLoadType, innerList))
			{
				entity.FormacionPuestoTrabajoCollection = DataRepository.FormacionPuestoTrabajoProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa);
				
				if (deep && entity.FormacionPuestoTrabajoCollection.Count > 0)
				{
					deepHandles.Add("FormacionPuestoTrabajoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FormacionPuestoTrabajo >) DataRepository.FormacionPuestoTrabajoProvider.DeepLoad,
						new object[] { transactionManager, entity.FormacionPuestoTrabajoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			// Execute all the deep load operation
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child collections are deep loaded only after every collection on this entity has
				// been fetched, so the nested loads share one DeepSession after the direct
				// properties are in place; the dictionary keys also stop the same collection being
				// queued twice.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
		}
		#endregion
		
		#endregion "Custom Methods"
		
		#region Find
		#region ExtendedProperties

		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">TransactionManager.</param>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> instance</param>
		/// <param name="orderBy">Sql OrderBy commands</param>
		/// <returns>A typed list of the entities that match the filter criteria.</returns>
		/// <remarks>
		///		<para>
		///			This method creates a dynamic query filter and executes the command query (SELECT).
		///		</para>
		///		<note>
		/// 		If you get a <exception cref="SqlException">SqlException</exception>,
		/// 		then the stored procedure may have a limit of 500 params. Consider changing the
		///			CodeGenerator tool option: Character (param) to Strip = 500 to a smaller number.
		/// 	</note>
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<AccionFormativa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection cmdParams = null;
			
			// A null filter becomes an empty parameter collection, so the dynamic query runs
			// without conditions and returns every row.
			if (parameters == null)
			{
				cmdParams = new SqlFilterParameterCollection();
			}
			else
			{
				cmdParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_Find_Dynamic", typeof(Obvobex.Altrix.Model.AccionFormativaColumn), cmdParams, orderBy);
			
			SqlFilterParameter parameter;
			for (int i = 0; i < cmdParams.Count; i++)
			{
				parameter = cmdParams[i];
				// Each filter parameter is bound by name and value after the command text is
				// built, so the names used in the generated query must match cmdParams.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<AccionFormativa> entityList = new Obvobex.Altrix.Model.TList<AccionFormativa>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}			
						
			return entityList;
		}
		
		#endregion "ExtendedProperties"
		#endregion
		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<AccionFormativa> entities)
		{		
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy joins the caller's transaction only when it is open; otherwise it uses
			// its own connection and commits apart from any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it does not do by default.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
		
			// The timeout is in seconds, so 360 allows six minutes before the copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "AccionFormativa";
									
		
			DataTable dataTable = new DataTable();
			
			// The AllowDBNull flags mirror the reader casts: IdAccionFormativa and Bonificado must
			// hold a value, the other columns may be null.
			DataColumn idAccionFormativaColumn = dataTable.Columns.Add("IdAccionFormativa", typeof(System.Int32));
			idAccionFormativaColumn.AllowDBNull = false;
			DataColumn nombreColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
			nombreColumn.AllowDBNull = true;
			DataColumn descripcionAccionFormativaColumn = dataTable.Columns.Add("DescripcionAccionFormativa", typeof(System.String));
			descripcionAccionFormativaColumn.AllowDBNull = true;
			DataColumn idTipoFormacionColumn = dataTable.Columns.Add("IdTipoFormacion", typeof(System.Int32));
			idTipoFormacionColumn.AllowDBNull = true;
			DataColumn duracionColumn = dataTable.Columns.Add("Duracion", typeof(System.Decimal));
			duracionColumn.AllowDBNull = true;
			DataColumn bonificadoColumn = dataTable.Columns.Add("Bonificado", typeof(System.Boolean));
			bonificadoColumn.AllowDBNull = false;
			DataColumn costeAccionFormativaColumn = dataTable.Columns.Add("CosteAccionFormativa", typeof(System.Decimal));
			costeAccionFormativaColumn.AllowDBNull = true;
			DataColumn unidadPeriodicidadAccionFormativaColumn = dataTable.Columns.Add("UnidadPeriodicidadAccionFormativa", typeof(System.Int64));
			unidadPeriodicidadAccionFormativaColumn.AllowDBNull = true;
			DataColumn idUnidadPeriodicidadAccionFormativaColumn = dataTable.Columns.Add("IdUnidadPeriodicidadAccionFormativa", typeof(System.String));
			idUnidadPeriodicidadAccionFormativaColumn.AllowDBNull = true;
			DataColumn listaNotificarColumn = dataTable.Columns.Add("ListaNotificar", typeof(System.String));
			listaNotificarColumn.AllowDBNull = true;
	
			// Columns are mapped by name, so the names of the DataTable and the destination table
			// must stay the same.
			bulkCopy.ColumnMappings.Add("IdAccionFormativa", "IdAccionFormativa");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("DescripcionAccionFormativa", "DescripcionAccionFormativa");
			bulkCopy.ColumnMappings.Add("IdTipoFormacion", "IdTipoFormacion");
			bulkCopy.ColumnMappings.Add("Duracion", "Duracion");
			bulkCopy.ColumnMappings.Add("Bonificado", "Bonificado");
			bulkCopy.ColumnMappings.Add("CosteAccionFormativa", "CosteAccionFormativa");
			bulkCopy.ColumnMappings.Add("UnidadPeriodicidadAccionFormativa", "UnidadPeriodicidadAccionFormativa");
			bulkCopy.ColumnMappings.Add("IdUnidadPeriodicidadAccionFormativa", "IdUnidadPeriodicidadAccionFormativa");
			bulkCopy.ColumnMappings.Add("ListaNotificar", "ListaNotificar");
	
			foreach (AccionFormativa entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged entities in
				// the list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdAccionFormativa"] = entity.IdAccionFormativa;
					row["Nombre"] = entity.Nombre;
					row["DescripcionAccionFormativa"] = entity.DescripcionAccionFormativa;
					// Nullable values that are empty are stored as DBNull, because a DataRow
					// rejects a null in a typed column.
					row["IdTipoFormacion"] = entity.IdTipoFormacion.HasValue ? (object)entity.IdTipoFormacion : System.DBNull.Value;
					row["Duracion"] = entity.Duracion.HasValue ? (object)entity.Duracion : System.DBNull.Value;
					row["Bonificado"] = entity.Bonificado;
					row["CosteAccionFormativa"] = entity.CosteAccionFormativa.HasValue ? (object)entity.CosteAccionFormativa : System.DBNull.Value;
					row["UnidadPeriodicidadAccionFormativa"] = entity.UnidadPeriodicidadAccionFormativa.HasValue ? (object)entity.UnidadPeriodicidadAccionFormativa : System.DBNull.Value;
					row["IdUnidadPeriodicidadAccionFormativa"] = entity.IdUnidadPeriodicidadAccionFormativa;
					row["ListaNotificar"] = entity.ListaNotificar;
					dataTable.Rows.Add(row);
				}
			}
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
	
			// AcceptChanges runs only after WriteToServer returns, so if the copy throws the
			// entities stay Added and can be sent again.
			foreach (AccionFormativa entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAccionFormativa = entity.IdAccionFormativa;
					entity.AcceptChanges();
				}
			}
		}
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		///    Inserts a row into the DataSource using a transaction.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionFormativa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_Insert");
					
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The key is sent from the entity, not produced by the database, so the caller must
			// set a unique IdAccionFormativa before inserting.
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@DescripcionAccionFormativa", DbType.String, entity.DescripcionAccionFormativa);
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, entity.IdTipoFormacion.HasValue ? (object)entity.IdTipoFormacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion.HasValue ? (object)entity.Duracion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bonificado", DbType.Boolean, entity.Bonificado);
			// CosteAccionFormativa is sent as Currency while Duracion is sent as Decimal, so both
			// parameters must match the types the stored procedure declares.
			database.AddInParameter(commandWrapper, "@CosteAccionFormativa", DbType.Currency, entity.CosteAccionFormativa.HasValue ? (object)entity.CosteAccionFormativa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadPeriodicidadAccionFormativa", DbType.Int64, entity.UnidadPeriodicidadAccionFormativa.HasValue ? (object)entity.UnidadPeriodicidadAccionFormativa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodicidadAccionFormativa", DbType.String, entity.IdUnidadPeriodicidadAccionFormativa);
			database.AddInParameter(commandWrapper, "@ListaNotificar", DbType.String, entity.ListaNotificar);
				
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AccionFormativa));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field adds a parameter named after its column, so the stored
					// procedure must accept every configured custom field, and CustomFields must
					// hold a value for each one.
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
			
			// Once saved, the current key becomes the original, so a later Update looks for the
			// row under this key.
			entity.OriginalIdAccionFormativa = entity.IdAccionFormativa;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///    Updates a row in the DataSource.
		/// </summary>
		/// <remarks>Updates a row in the DataSource using a transaction. This method is generated from a stored procedure.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionFormativa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionFormativa_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa);
			// The row is found by its original key, which lets an Update change the primary key
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalIdAccionFormativa", DbType.Int32, entity.OriginalIdAccionFormativa);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@DescripcionAccionFormativa", DbType.String, entity.DescripcionAccionFormativa);
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, entity.IdTipoFormacion.HasValue ? (object)entity.IdTipoFormacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion.HasValue ? (object)entity.Duracion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bonificado", DbType.Boolean, entity.Bonificado);
			database.AddInParameter(commandWrapper, "@CosteAccionFormativa", DbType.Currency, entity.CosteAccionFormativa.HasValue ? (object)entity.CosteAccionFormativa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadPeriodicidadAccionFormativa", DbType.Int64, entity.UnidadPeriodicidadAccionFormativa.HasValue ? (object)entity.UnidadPeriodicidadAccionFormativa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodicidadAccionFormativa", DbType.String, entity.IdUnidadPeriodicidadAccionFormativa);
			database.AddInParameter(commandWrapper, "@ListaNotificar", DbType.String, entity.ListaNotificar);
				
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AccionFormativa));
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
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key moves to the new key only after the command has run, so a failed
			// update throws before the entity is marked as saved.
			entity.OriginalIdAccionFormativa = entity.IdAccionFormativa;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// The result is true when the procedure reports at least one affected row; zero gives
			// false but the entity is still marked unchanged above.
			return Convert.ToBoolean(results);
		}
		
		#endregion			
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// This is a Def of a Full Deep Save 'Root/One Level Lazy-Loaded' as opposed to the Full Deep Loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> Object</param>
		/// <param name="entity">Obvobex.Altrix.Model.AccionFormativa</param>
		/// <param name="deepSaveType">Which Deep Save Method? Insert/Update all, or Insert/Update only those that are new.</param>
		/// <param name="childTypes">Type Array. Type of the properties to include or exclude based on the save type</param>
		/// <param name="innerList">A list to track circular references for deep loading</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionFormativa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region TipoFormacionSource
			// The referenced type is saved before this row, so a new type gets its key first and
			// that key is copied into IdTipoFormacion.
			if (CanDeepSave(entity, "TipoFormacion|IdTipoFormacionSource", deepSaveType, innerList) 
				&& entity.IdTipoFormacionSource != null)
			{
				DataRepository.TipoFormacionProvider.Save(transactionManager, entity.IdTipoFormacionSource);
				entity.IdTipoFormacion = entity.IdTipoFormacionSource.IdTipoFormacion;
			}			
			#endregion TipoFormacionSource
	
			#region IdUnidadPeriodicidadAccionFormativaSource
			if (CanDeepSave(entity, "Unidades|IdUnidadPeriodicidadAccionFormativaSource", deepSaveType, innerList) 
				&& entity.IdUnidadPeriodicidadAccionFormativaSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPeriodicidadAccionFormativaSource);
				// The key copied here is IdUnidadBase from the saved unit, which becomes this
				// entity's IdUnidadPeriodicidadAccionFormativa.
				entity.IdUnidadPeriodicidadAccionFormativa = entity.IdUnidadPeriodicidadAccionFormativaSource.IdUnidadBase;
			}			
			#endregion IdUnidadPeriodicidadAccionFormativaSource
	
			// Referenced parents are saved above before this row so their keys can be copied into
			// IdTipoFormacion and IdUnidadPeriodicidadAccionFormativa first; a deleted entity is
			// skipped here and removed at the end instead.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Deep Save <c>Obvobex.Altrix.Model.AccionFormativa</c> children collection types (List<X>, TList<X> or X[]) 
			// Call Save for each TList<> based property in <see cref="Obvobex.Altrix.Model.AccionFormativa"/>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region PlanFormacionCollection
			if (CanDeepSave(entity.PlanFormacionCollection, "List<PlanFormacion>|PlanFormacionCollection", deepSaveType, innerList))
			{
				// update each item in the list. DeepSave will only update those that have been marked as IsDirty.
				foreach (Obvobex.Altrix.Model.PlanFormacion child in entity.PlanFormacionCollection)
				{
					// A child with its own IdAccionFormativaSource takes the key from that object,
					// so a child moved to another training action keeps pointing there; otherwise
					// it is bound to this entity, whose key is final only after the Save above.
					if (child.IdAccionFormativaSource != null)
						child.IdAccionFormativa = child.IdAccionFormativaSource.IdAccionFormativa;
					else
						child.IdAccionFormativa = entity.IdAccionFormativa;
				}
				
				// The handle is queued even when the list is empty but has deleted items, so
				// removals still reach the database; with no items and no deletions nothing is
				// queued.
				if (entity.PlanFormacionCollection.Count > 0 || entity.PlanFormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlanFormacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PlanFormacion >) DataRepository.PlanFormacionProvider.DeepSave,
						new object[] { transactionManager, entity.PlanFormacionCollection, deepSaveType, childTypes, innerList }
					));
				}			
			}
			#endregion 	
			
			#region FormacionCollection
			if (CanDeepSave(entity.FormacionCollection, "List<Formacion>|FormacionCollection", deepSaveType, innerList))
			{
				// update each item in the list. DeepSave will only update those that have been marked as IsDirty.
				foreach (Obvobex.Altrix.Model.Formacion child in entity.FormacionCollection)
				{
					if (child.IdAccionFormativaSource != null)
						child.IdAccionFormativa = child.IdAccionFormativaSource.IdAccionFormativa;
					else
						child.IdAccionFormativa = entity.IdAccionFormativa;
				}
				
				if (entity.FormacionCollection.Count > 0 || entity.FormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Formacion >) DataRepository.FormacionProvider.DeepSave,
						new object[] { transactionManager, entity.FormacionCollection, deepSaveType, childTypes, innerList }
					));
				}			
			}
			#endregion 	
			
			#region AccionesFormativasCargoEmpleadoCollection
			if (CanDeepSave(entity.AccionesFormativasCargoEmpleadoCollection, "List<AccionesFormativasCargoEmpleado>|AccionesFormativasCargoEmpleadoCollection", deepSaveType, innerList))
			{
				// update each item in the list. DeepSave will only update those that have been marked as IsDirty.
				foreach (Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado child in entity.AccionesFormativasCargoEmpleadoCollection)
				{
					if (child.IdAccionFormativaSource != null)
						child.IdAccionFormativa = child.IdAccionFormativaSource.IdAccionFormativa;
					else
						child.IdAccionFormativa = entity.IdAccionFormativa;
				}
				
				if (entity.AccionesFormativasCargoEmpleadoCollection.Count > 0 || entity.AccionesFormativasCargoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AccionesFormativasCargoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado >) DataRepository.AccionesFormativasCargoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.AccionesFormativasCargoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}			
			}
			#endregion 	
			
			#region FormacionPuestoTrabajoCollection
			if (CanDeepSave(entity.FormacionPuestoTrabajoCollection, "List<FormacionPuestoTrabajo>|FormacionPuestoTrabajoCollection", deepSaveType, innerList))
			{
				// update each item in the list. DeepSave will only update those that have been marked as IsDirty.
				foreach (Obvobex.Altrix.Model.FormacionPuestoTrabajo child in entity.FormacionPuestoTrabajoCollection)
				{
					if (child.IdAccionFormativaSource != null)
						child.IdAccionFormativa = child.IdAccionFormativaSource.IdAccionFormativa;
					else
						child.IdAccionFormativa = entity.IdAccionFormativa;
				}
				
				if (entity.FormacionPuestoTrabajoCollection.Count > 0 || entity.FormacionPuestoTrabajoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionPuestoTrabajoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FormacionPuestoTrabajo >) DataRepository.FormacionPuestoTrabajoProvider.DeepSave,
						new object[] { transactionManager, entity.FormacionPuestoTrabajoCollection, deepSaveType, childTypes, innerList }
					));
				}			
			}
			#endregion 	

			
			// Execute all the deep save operation
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run only after this entity was inserted or updated, so new children
				// refer to a row that already exists.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted parent is removed only after its children are saved, so child rows that
			// reference it are handled first; moving this before the child loop would delete the
			// parent while dependent rows still point at it.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			return true;
		}
		#endregion
		
	} // end class
}
