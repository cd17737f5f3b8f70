#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PlanFormacionProviderBase"/> implementation.
	/// It exposes predefined Data Manipulation Methods (DMM) for the underlying database table
	/// </summary>
	
	public class PlanFormacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PlanFormacion, Obvobex.Altrix.Model.PlanFormacionKey>
	{	
		#region Constructors
	
		///<summary>
		/// Creates a new instance of the <see cref="PlanFormacionProviderBaseCore"></see> class.
		///</summary>
		public PlanFormacionProviderBaseCore(string connectionString)
		{	
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		private string _connectionString;
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
			
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region GetAll

        /// <summary>
        ///		Retrieves all <see cref="Obvobex.Altrix.Model.PlanFormacion"/> records from the database.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>A list of <see cref="Obvobex.Altrix.Model.TList"/> objects.</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetAll(TransactionManager transactionManager)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> rows	= new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion>();
			
			try
			{
				// The requesting event is raised inside the try, so the reader is still closed if
				// a handler throws after execution starts.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				// Use Transaction?
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
		#region Delete Methods

		/// <summary>
		///	Delete a <see cref="Obvobex.Altrix.Model.PlanFormacion"/> record from the DataSource based on the PK Key passed.
		///	Uses a database transaction queue if provided.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanFormacionKey key)
		{
			// Composite-key overload. Only IdPlanFormacion identifies the row.
			return Delete(transactionManager, key.IdPlanFormacion);
		}
			
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPlanFormacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idPlanFormacion)
		{
			return Delete(null, _idPlanFormacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlanFormacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idPlanFormacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPlanFormacion", DbType.Int32, _idPlanFormacion);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            // The same command runs inside the caller's transaction when one is given; otherwise
            // Utility runs it on its own connection from the connection string.
            int results = 0;
            if (transactionManager != null)
            {
            	results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row had that key. Any positive count converts to true.
			if (results == 0) return false; 
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}		
		
		#endregion
		
		#region Custom Delete Methods
		
		#endregion
		
		#region Custom Get By Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PlanFormacion_IdAccionFormativa index.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetByIdAccionFormativa(System.Nullable<System.Int32> _idAccionFormativa)
		{
			return GetByIdAccionFormativa(null, _idAccionFormativa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PlanFormacion_IdAccionFormativa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetByIdAccionFormativa(TransactionManager transactionManager, System.Nullable<System.Int32> _idAccionFormativa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_GetByIdAccionFormativa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion>();
		
			// A null id is passed through as the parameter value, so the stored procedure decides
			// what a null filter matches.
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, _idAccionFormativa);

			// Here the requesting event is raised before the try. A handler that throws leaves no
			// reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", rows));	
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PlanFormacion_IdCargo index.
		/// </summary>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetByIdCargo(System.String _idCargo)
		{
			return GetByIdCargo(null, _idCargo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PlanFormacion_IdCargo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_GetByIdCargo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion>();
		
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", rows));	
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PlanFormacion_IdEmpleado index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PlanFormacion_IdEmpleado index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_GetByIdEmpleado");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion>();
		
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));	
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region Find By Methods
		#endregion
				
		#region Custom Methods
		#endregion

		#region GetByIdPlanFormacion
		/// <summary>
		///	This method wraps the 'PlanFormacion_GetByIdPlanFormacion' stored procedure.
		///</summary>
		public override Obvobex.Altrix.Model.PlanFormacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanFormacionKey key)
		{
			return GetByIdPlanFormacion(transactionManager, key.IdPlanFormacion);
		}
					
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PlanFormacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlanFormacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PlanFormacion"/> class.</returns>
		public Obvobex.Altrix.Model.PlanFormacion GetByIdPlanFormacion(TransactionManager transactionManager, System.Int32 _idPlanFormacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_GetByIdPlanFormacion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion>();
		
			database.AddInParameter(commandWrapper, "@IdPlanFormacion", DbType.Int32, _idPlanFormacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlanFormacion", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlanFormacion", rows));	
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// One row is the expected result for a primary-key lookup, and no row returns null.
			// Any other count is treated as a broken key and raised as a DataException.
			if (rows.Count == 1) return rows[0]; 
			if (rows.Count == 0) return null;
			
			throw new DataException("Cannot find the unique instance of the class.");		
		}
		#endregion

		#region Fill
		
		
		/// <summary>
		/// 	Fill a TList&lt;PlanFormacion&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">'IDataReader' object</param>
		/// <param name="rows">TList&lt;PlanFormacion&gt;</param>
		public static TList<PlanFormacion> Fill(IDataReader reader, TList<PlanFormacion> rows)
		{
			
			// get the custom fields
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlanFormacion));
                                
			// List change notifications stay off while rows are added, so a bound list does not
			// react once per row. They are turned back on only after the loop, so if Read or a
			// cast throws, they stay off on this list.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				PlanFormacion c = new PlanFormacion();
				// Entity events are suppressed while properties are set from the database, so
				// loading does not look like a user edit.
				c.SuppressEntityEvents = true;
				// Column ordinals come from the PlanFormacionColumn enum minus one, so the reader
				// must return columns in the same order as that enum, with the first member
				// mapping to ordinal 0. Reordering the enum or the stored procedure's select list
				// shifts every value read here.
				c.IdPlanFormacion = (System.Int32)reader[((int)PlanFormacionColumn.IdPlanFormacion - 1)];
				// The key as read is recorded as the original key, so a later Update can find the
				// row even if IdPlanFormacion is changed in memory.
				c.OriginalIdPlanFormacion = c.IdPlanFormacion;
				// Nullable columns are tested with IsDBNull before the cast, because casting
				// DBNull.Value to string or to a nullable type throws.
				c.IdCargo = (reader.IsDBNull(((int)PlanFormacionColumn.IdCargo - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.IdCargo - 1)];
				c.IdEmpleado = (reader.IsDBNull(((int)PlanFormacionColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.IdEmpleado - 1)];
				c.IdAccionFormativa = (reader.IsDBNull(((int)PlanFormacionColumn.IdAccionFormativa - 1)))?null:(System.Int32?)reader[((int)PlanFormacionColumn.IdAccionFormativa - 1)];
				c.PeriodicidadFormacion = (reader.IsDBNull(((int)PlanFormacionColumn.PeriodicidadFormacion - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.PeriodicidadFormacion - 1)];
				// EsObligatorio and IdPlanFormacion are cast without a null test, so a NULL in
				// either column throws an InvalidCastException and stops the whole fill.
				c.EsObligatorio = (System.Boolean)reader[((int)PlanFormacionColumn.EsObligatorio - 1)];
				c.Observaciones = (reader.IsDBNull(((int)PlanFormacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.Observaciones - 1)];
				c.FechaPrevistaRenovacion = (reader.IsDBNull(((int)PlanFormacionColumn.FechaPrevistaRenovacion - 1)))?null:(System.DateTime?)reader[((int)PlanFormacionColumn.FechaPrevistaRenovacion - 1)];
                                
				if (customs != null)
				{
					foreach(LineaTabla custom in customs)
					{
						// Custom fields are read by column name rather than by ordinal, so the
						// query must return one column per configured custom field. GetOrdinal
						// throws if any of them is missing.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged. It runs before
				// events are re-enabled so no change notification escapes.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}	
					
    		rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PlanFormacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">'IDataReader' object</param>
		/// <param name="entity">Obvobex.Altrix.Model.PlanFormacion object</param>
		public static void RefreshEntity(IDataReader reader, PlanFormacion entity)
		{
			// Only the first row is read. With no row the entity is left untouched and not marked
			// as accepted.
			if (reader.Read())
			{	
				entity.IdPlanFormacion = (System.Int32)reader[((int)PlanFormacionColumn.IdPlanFormacion - 1)];
				// The original key is read by column name here, while the current key is read by
				// ordinal. Both must refer to the same column.
				entity.OriginalIdPlanFormacion = (System.Int32)reader["IdPlanFormacion"];
				entity.IdCargo = (reader.IsDBNull(((int)PlanFormacionColumn.IdCargo - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.IdCargo - 1)];
				entity.IdEmpleado = (reader.IsDBNull(((int)PlanFormacionColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.IdEmpleado - 1)];
				entity.IdAccionFormativa = (reader.IsDBNull(((int)PlanFormacionColumn.IdAccionFormativa - 1)))?null:(System.Int32?)reader[((int)PlanFormacionColumn.IdAccionFormativa - 1)];
				entity.PeriodicidadFormacion = (reader.IsDBNull(((int)PlanFormacionColumn.PeriodicidadFormacion - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.PeriodicidadFormacion - 1)];
				entity.EsObligatorio = (System.Boolean)reader[((int)PlanFormacionColumn.EsObligatorio - 1)];
				entity.Observaciones = (reader.IsDBNull(((int)PlanFormacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)PlanFormacionColumn.Observaciones - 1)];
				entity.FechaPrevistaRenovacion = (reader.IsDBNull(((int)PlanFormacionColumn.FechaPrevistaRenovacion - 1)))?null:(System.DateTime?)reader[((int)PlanFormacionColumn.FechaPrevistaRenovacion - 1)];
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PlanFormacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">'DataSet' object</param>
		/// <param name="entity">Obvobex.Altrix.Model.PlanFormacion object</param>
		public static void RefreshEntity(DataSet dataSet, PlanFormacion entity)
		{
			// The first row of the first table is taken without a check, so an empty DataSet
			// throws here instead of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPlanFormacion = (System.Int32)dataRow["IdPlanFormacion"];
			entity.OriginalIdPlanFormacion = (System.Int32)dataRow["IdPlanFormacion"];
			entity.IdCargo = (Convert.IsDBNull(dataRow["IdCargo"]))?null:(System.String)dataRow["IdCargo"];
			entity.IdEmpleado = (Convert.IsDBNull(dataRow["IdEmpleado"]))?null:(System.String)dataRow["IdEmpleado"];
			entity.IdAccionFormativa = (Convert.IsDBNull(dataRow["IdAccionFormativa"]))?null:(System.Int32?)dataRow["IdAccionFormativa"];
			entity.PeriodicidadFormacion = (Convert.IsDBNull(dataRow["PeriodicidadFormacion"]))?null:(System.String)dataRow["PeriodicidadFormacion"];
			entity.EsObligatorio = (System.Boolean)dataRow["EsObligatorio"];
			entity.Observaciones = (Convert.IsDBNull(dataRow["Observaciones"]))?null:(System.String)dataRow["Observaciones"];
			entity.FechaPrevistaRenovacion = (Convert.IsDBNull(dataRow["FechaPrevistaRenovacion"]))?null:(System.DateTime?)dataRow["FechaPrevistaRenovacion"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

        /// <summary>
        /// Each related record is loaded only when CanDeepLoad allows it and the source property is
        /// still empty, so a source already set by the caller is never reloaded.
        /// </summary>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanFormacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
            {
                return;
            }
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region AccionFormativa
			if (CanDeepLoad(entity, "AccionFormativa|IdAccionFormativaSource", deepLoadType, innerList) && entity.IdAccionFormativaSource == null)
			{
				// A missing IdAccionFormativa is looked up as 0 instead of being skipped, so the
				// result depends on whether a row with id 0 exists.
				entity.IdAccionFormativaSource = DataRepository.AccionFormativaProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa ?? 0);
				
				if (deep && entity.IdAccionFormativaSource != null)
				{
					// SkipChildren is set while the parent record is deep-loaded and cleared
					// afterwards. If the nested load throws, it stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.AccionFormativaProvider.DeepLoad(transactionManager, entity.IdAccionFormativaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Cargos
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) && entity.IdCargoSource == null)
			{
				// A null IdCargo is looked up as an empty string, and IdEmpleado below is handled
				// the same way.
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo ?? string.Empty);
				
				if (deep && entity.IdCargoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Empleados
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? string.Empty);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			
			//Fire all DataLoaded events for the subtype
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}
		#endregion
		
		#region Find
			
		#region Find
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object. This parameter may be set to <c>null</c>.</param>
		/// <param name="orderBy">Specifies the order in which the data is fetched.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlanFormacion objects.</returns>
        public override TList<PlanFormacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {			
			// A null filter collection becomes an empty one, so Find with no parameters runs the
			// dynamic procedure unfiltered.
			SqlFilterParameterCollection filters = null;
            if (parameters == null)
                filters = new SqlFilterParameterCollection();
            else
                filters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the filters and orderBy. Each filter is then added
			// as a parameter by name, so every filter name must match a placeholder the wrapper
			// produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_Find_Dynamic", typeof(PlanFormacionColumn), filters, orderBy);
			
			SqlFilterParameter parameter;
			
			TList<Obvobex.Altrix.Model.PlanFormacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlanFormacion>();
			for (int i=0; i<filters.Count; i++)
			{
				parameter = filters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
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
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			
			return rows;
        }
		#endregion
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk insert all added items in a TList&lt;T&gt; to the underlying datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PlanFormacion> entities)
		{		
			//made the bulk operation
			SqlBulkCopy bulkCopy = null;
			// A bulk copy joins the caller's transaction only when it is open. Otherwise
			// SqlBulkCopy opens its own connection and commits independently of any transaction
			// manager that is present but closed.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy, which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			
			// The timeout is in seconds, so 360 allows six minutes before WriteToServer gives up.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PlanFormacion";
			
			// The in-memory table mirrors the destination columns. Its AllowDBNull flags copy the
			// table's nullability, so a NULL in a non-null column is rejected locally when the row
			// is added.
			DataTable schemaTable = new DataTable();
			DataColumn sourceColumn;
			DataColumn myDataColumn;
			
			// IdPlanFormacion is copied from the entity. Without the KeepIdentity option,
			// SqlBulkCopy lets the server assign the value if the column is an identity column.
			sourceColumn = new DataColumn("IdPlanFormacion",typeof(System.Int32));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = false;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("IdCargo",typeof(System.String));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = true;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("IdEmpleado",typeof(System.String));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = true;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("IdAccionFormativa",typeof(System.Int32));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = true;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("PeriodicidadFormacion",typeof(System.String));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = true;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("EsObligatorio",typeof(System.Boolean));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = false;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("Observaciones",typeof(System.String));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = true;
			schemaTable.Columns.Add(myDataColumn);
			
			sourceColumn = new DataColumn("FechaPrevistaRenovacion",typeof(System.DateTime));
			myDataColumn = new DataColumn();
			myDataColumn.DataType = sourceColumn.DataType;
			myDataColumn.ColumnName = sourceColumn.ColumnName;
			myDataColumn.AllowDBNull = true;
			schemaTable.Columns.Add(myDataColumn);
			
			// Add Column Mappings.
			bulkCopy.ColumnMappings.Add("IdPlanFormacion", "IdPlanFormacion");
			// Mappings are by name, so source and destination columns line up regardless of their
			// order.
			bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bulkCopy.ColumnMappings.Add("IdAccionFormativa", "IdAccionFormativa");
			bulkCopy.ColumnMappings.Add("PeriodicidadFormacion", "PeriodicidadFormacion");
			bulkCopy.ColumnMappings.Add("EsObligatorio", "EsObligatorio");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("FechaPrevistaRenovacion", "FechaPrevistaRenovacion");
            			
			foreach (PlanFormacion entity in entities)
			{
				// Only entities in the Added state are copied. Modified and deleted entities in
				// the same list are ignored here.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = schemaTable.NewRow();
				
				row["IdPlanFormacion"] = entity.IdPlanFormacion;
				row["IdCargo"] = entity.IdCargo;
				row["IdEmpleado"] = entity.IdEmpleado;
				// Nullable value types need an explicit DBNull.Value, because a DataRow does not
				// accept a null object. Reference-typed columns accept null as it is.
				row["IdAccionFormativa"] = (entity.IdAccionFormativa.HasValue) ? (object) entity.IdAccionFormativa : DBNull.Value;
				row["PeriodicidadFormacion"] = entity.PeriodicidadFormacion;
				row["EsObligatorio"] = entity.EsObligatorio;
				row["Observaciones"] = entity.Observaciones;
				row["FechaPrevistaRenovacion"] = (entity.FechaPrevistaRenovacion.HasValue) ? (object) entity.FechaPrevistaRenovacion : DBNull.Value;
				schemaTable.Rows.Add(row);
			}
						
			// All rows go to the server in one call. If it throws, no entity is marked accepted,
			// so they stay Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// accept all changes;
			foreach (PlanFormacion entity in entities)
			{
				// The state is checked again so that only the entities that were just copied get
				// AcceptChanges.
				if (entity.EntityState != EntityState.Added)
					continue;
				//reset entity's state
				entity.OriginalIdPlanFormacion = entity.IdPlanFormacion;
				entity.AcceptChanges();
			}
			
		}// end BulkInsert

		#endregion
		
		#region Insert Methods
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.PlanFormacion object using the 'PlanFormacion_Insert' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>Obvobex.Altrix.Model.PlanFormacion</c> object to insert.</param>
		/// <returns>Returns <c>true</c> if succeeded; <c>false</c> otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanFormacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_Insert");

			// The requesting event fires before the parameters are added, so handlers see the
			// command with no parameters attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// IdPlanFormacion is sent as an input value. The procedure is expected to store it as
			// given, because nothing is read back into the entity.
			database.AddInParameter(commandWrapper, "@IdPlanFormacion", DbType.Int32, entity.IdPlanFormacion);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa.HasValue ? (object) entity.IdAccionFormativa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PeriodicidadFormacion", DbType.String, entity.PeriodicidadFormacion);
			database.AddInParameter(commandWrapper, "@EsObligatorio", DbType.Boolean, entity.EsObligatorio);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@FechaPrevistaRenovacion", DbType.DateTime, entity.FechaPrevistaRenovacion.HasValue ? (object) entity.FechaPrevistaRenovacion : System.DBNull.Value);
			
			// check for custom parameters
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlanFormacion));
			if (customs != null)
			{
				// loop through custom fields and assign AddInParameter
				foreach(LineaTabla custom in customs)
				{
					// Each custom field becomes a parameter named after its column. The stored
					// procedure must declare a matching parameter for every configured field, or
					// the call fails.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			
			// Refresh primary key in original collection
			entity.OriginalIdPlanFormacion = entity.IdPlanFormacion;        
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is the affected-row count as a bool, so 0 rows gives false. The entity is
			// still marked accepted on that path.
			return Convert.ToBoolean(results);
		}
		
		#endregion


		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the datasource based on the structure of Obvobex.Altrix.Model.PlanFormacion object using the 'PlanFormacion_Update' stored procedure.
		///		<para>
		///			Sets the value of each column fo the table to the value of the correspond property
		///			in the object except for primary key columns which are used to lookup the record.
		///		</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>Obvobex.Altrix.Model.PlanFormacion</c> object to update.</param>
		/// <returns>Returns <c>true</c> if succeeded; <c>false</c> otherwise.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanFormacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlanFormacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdPlanFormacion", DbType.Int32, entity.IdPlanFormacion);
			// Both the new key and the original key are sent, so the procedure can find the row by
			// its old key while the key itself changes.
			database.AddInParameter(commandWrapper, "@OriginalIdPlanFormacion", DbType.Int32, entity.OriginalIdPlanFormacion);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa.HasValue ? (object) entity.IdAccionFormativa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PeriodicidadFormacion", DbType.String, entity.PeriodicidadFormacion);
			database.AddInParameter(commandWrapper, "@EsObligatorio", DbType.Boolean, entity.EsObligatorio);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@FechaPrevistaRenovacion", DbType.DateTime, entity.FechaPrevistaRenovacion.HasValue ? (object) entity.FechaPrevistaRenovacion : System.DBNull.Value);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlanFormacion));
			if (customs != null)
			{
				// loop through custom fields and assign AddInParameter
				foreach(LineaTabla custom in customs)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			
			
			
			// Refresh primary key in original collection
			entity.OriginalIdPlanFormacion = entity.IdPlanFormacion;        
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			// The entity is marked accepted even when no row matched, so a false return leaves the
			// entity looking saved.
			return Convert.ToBoolean(results);
			
		}
		
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PlanFormacion object with criteria based of a Obvobex.Altrix.Model.PlanFormacion object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.PlanFormacion object.</param>
		/// <param name="deepSaveType">Type of iteration flags.</param>
		/// <param name="childTypes">An array of child types.</param>
		/// <param name="innerList">A 'hashtable' of child types.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanFormacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
			{
				return false;
			}
			
            #region AccionFormativa
			// Parent records are saved first, and their keys are copied back onto this entity, so
			// the foreign keys sent with the root save match what was just stored.
			if (CanDeepSave(entity, "AccionFormativa|IdAccionFormativaSource", deepSaveType, innerList) 
				&& entity.IdAccionFormativaSource != null)
			{
				DataRepository.AccionFormativaProvider.Save(transactionManager, entity.IdAccionFormativaSource);
				entity.IdAccionFormativa = entity.IdAccionFormativaSource.IdAccionFormativa;
			}
			#endregion 
			
			#region Cargos
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) 
				&& entity.IdCargoSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			}
			#endregion 
			
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			#region Save Root Entity through Provider
			// A live entity is saved after its parents. A deleted one is saved only at the end,
			// after the event loop, so the delete always runs last.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			//Fire all DataLoaded events for the subtype
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			
			#region Save Root Entity through Provider
			// Saving a deleted entity lets the provider's Save run the delete. The parents saved
			// above are not deleted with it.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			deepHandles = null;
			return true;
		}
		#endregion
		
	} // end class

} // end namespace
