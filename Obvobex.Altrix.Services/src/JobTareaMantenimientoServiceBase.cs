namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	///	This class is the base class for any <see cref="JobTareaMantenimientoService"/> implementation.
	///	It exposes methods to retrieve and persist <see cref="JobTareaMantenimiento"/> entities.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class JobTareaMantenimientoServiceBase : ServiceBase<JobTareaMantenimiento, JobTareaMantenimientoKey>, IEntityServiceModel
	{		
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="JobTareaMantenimientoServiceBase"/> class.
		/// </summary>
		public JobTareaMantenimientoServiceBase()
		{
		}
		#endregion
		
       #region CreateJobTareaMantenimiento method From properties

		/// <summary>
		///	Creates a new <see cref="JobTareaMantenimiento"/> instance.
		/// </summary>
		public static JobTareaMantenimiento CreateJobTareaMantenimiento(
			long _idJob, 
			int _idTarea, 
			System.Nullable<int> _idActivo, 
			System.Nullable<int> _idOperacion, 
			string _tarea, 
			int _periodoGarantia, 
			string _descripcionTarea, 
			bool _laborable, 
			decimal _duracion, 
			int _estadoTarea, 
			DateTime _fechaInicioTarea, 
			DateTime _fechaFinTarea, 
			int _tipoRecurrencia, 
			System.Nullable<long> _idRecurrencia, 
			System.Nullable<int> _idTareaModelo, 
			System.Nullable<int> _idNode, 
			bool _esHeredable, 
			System.Nullable<int> _idPlan, 
			string _frecuenciaTarea, 
			System.Nullable<int> _idTipoTarea, 
			string _idProyecto, 
			string _idResponsableSupervision, 
			string _idDepartamento) 		
		{
			// Fills every column supplied by the caller; no validation or defaulting is done here,
			// so nullable ids stay null when passed null.
			var newInstance_ = new JobTareaMantenimiento();

			newInstance_.IdJob = _idJob;
			newInstance_.IdTarea = _idTarea;
			newInstance_.IdActivo = _idActivo;
			newInstance_.IdOperacion = _idOperacion;
			newInstance_.Tarea = _tarea;
			newInstance_.PeriodoGarantia = _periodoGarantia;
			newInstance_.DescripcionTarea = _descripcionTarea;
			newInstance_.Laborable = _laborable;
			newInstance_.Duracion = _duracion;
			newInstance_.EstadoTarea = _estadoTarea;
			newInstance_.FechaInicioTarea = _fechaInicioTarea;
			newInstance_.FechaFinTarea = _fechaFinTarea;
			newInstance_.TipoRecurrencia = _tipoRecurrencia;
			newInstance_.IdRecurrencia = _idRecurrencia;
			newInstance_.IdTareaModelo = _idTareaModelo;
			newInstance_.IdNode = _idNode;
			newInstance_.EsHeredable = _esHeredable;
			newInstance_.IdPlan = _idPlan;
			newInstance_.FrecuenciaTarea = _frecuenciaTarea;
			newInstance_.IdTipoTarea = _idTipoTarea;
			newInstance_.IdProyecto = _idProyecto;
			newInstance_.IdResponsableSupervision = _idResponsableSupervision;
			newInstance_.IdDepartamento = _idDepartamento;

			return newInstance_;
		}
		#endregion
		#region Get By Key Functions
		#region Get By IdJobFechaInicioTareaIdTarea

		/// <summary>
		/// Gets a JobTareaMantenimiento record from the datasource based on its key fields.
		/// </summary>
		/// <returns>
		/// The <see cref="Obvobex.Altrix.Model.JobTareaMantenimiento"/> object associated with the specified key.
		/// </returns>
		public override JobTareaMantenimiento Get(
			JobTareaMantenimientoKey key)
		{
			// The composite key is job id, task start date and task id; all three are needed to
			// find one record.
			return GetByIdJobFechaInicioTareaIdTarea(key.IdJob, key.FechaInicioTarea, key.IdTarea);
		}

        /// <summary>
		/// Get By IdJobFechaInicioTareaIdTarea index.
		/// </summary>
		/// <param name="_idJob"></param>
		/// <param name="_fechaInicioTarea"></param>
		/// <param name="_idTarea"></param>
		/// <returns>JobTareaMantenimiento</returns>
		public virtual JobTareaMantenimiento GetByIdJobFechaInicioTareaIdTarea(System.Int64 _idJob, System.DateTime _fechaInicioTarea, System.Int32 _idTarea)
		{
		    JobTareaMantenimiento entity = null;
		
			TransactionManager transactionManager_ = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{
				// Read operations request no ownership flag and never commit, so they join any
				// ambient transaction instead of closing it.
				transactionManager_ = HandleTransactionAndProviderSetup(null, out _provider);
                entity = _provider.JobTareaMantenimientoProvider.GetByIdJobFechaInicioTareaIdTarea(transactionManager_, _idJob, _fechaInicioTarea, _idTarea);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				// HandleException decides from the layer policy whether to rethrow; when it does
				// not, the method returns null, so a null result may mean either no row or a
				// swallowed error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entity;
		}
		#endregion

		#endregion
		
		#region Get

        public IList Get()
        {
            return GetAll();
        }

		#endregion
		
	    #region IEntityServiceModel Members

	    public virtual object Add()
	    {
	        // New instances come from the application service rather than a constructor, so any
	        // registered customization of the entity type is honoured.
	        return AppService.Create<JobTareaMantenimiento>();
	    }

	    public void SaveEntity(object entity)
	    {
	        // The cast throws InvalidCastException for anything other than a
	        // JobTareaMantenimiento.
	        this.Save((JobTareaMantenimiento) entity);
	    }

	    public bool DeleteEntity(object entity)
	    {
	        return this.Delete((JobTareaMantenimiento) entity);
	    }

	    public virtual void Cancel(object entity)
	    {
	        AppService.CancelInstance(entity);
	    }

	    public object GetByPrimaryKey(object key)
	    {
	        // A null key returns null without touching the data source.
	        if (key == null) return null;
            try
	        {
                // The key must be an object array holding, in order, the job id, the task start
                // date and the task id; reflection binds it to the three-argument lookup by name.
                // Any failure, including a wrong element count or type, or an error inside the
                // lookup, yields null instead of an exception.
                return this.GetType()
                    .InvokeMember("GetByIdJobFechaInicioTareaIdTarea",
                                  System.Reflection.BindingFlags.InvokeMethod |
                                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null,
                                  this, (object[]) key);
	        }
            catch
	        {
	            return null;
	        }
	    }
		
	    public IList Search(string whereClause, string orderBy)
	    {
	        // The where clause is passed as raw filter text; an empty or null clause leaves the
	        // filter to the provider's default behaviour.
	        var filterParameters = new SqlFilterParameterCollection();
            filterParameters.FilterExpression = whereClause;
	        return this.Find(filterParameters, orderBy);
	    }

	    public Type GetEntityType()
	    {
	        return typeof (JobTareaMantenimiento);
	    }
	    #endregion
		
		#region GetAll

		/// <summary> 
		/// 	Gets all JobTareaMantenimiento objects.
		/// </summary>
		public override TList<JobTareaMantenimiento> GetAll()
		{
		    TList<JobTareaMantenimiento> entities = null;
		    TransactionManager transactionManager_ = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager_ = HandleTransactionAndProviderSetup(null, out _provider);
				entities = _provider.JobTareaMantenimientoProvider.GetAll(transactionManager_);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				// When the policy swallows the exception, entities stays null and the caller
				// receives null rather than an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		  
		    return entities;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// 	Returns a typed collection of <see cref="JobTareaMantenimiento"/> objects.
		/// </summary>
		public virtual TList<JobTareaMantenimiento> Find(string whereClause)
		{
		    // Search returns an IList; the cast assumes Find yields a TList, which the provider
		    // overload below does.
		    return (TList<JobTareaMantenimiento>) Search(whereClause, null);
		}
		
		/// <summary> 
		/// 	Returns a typed collection of <see cref="JobTareaMantenimiento"/> objects matching the filter parameters.
		/// </summary>
		public virtual TList<JobTareaMantenimiento> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Returns a typed collection of JobTareaMantenimiento objects.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameterCollection"/> represents the parameters to use in the filter.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the collection. Pass null or empty string for default ordering.</param>
		public virtual TList<JobTareaMantenimiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager_ = null;
		    TList<JobTareaMantenimiento> entities = null;
		    SqlNetTiersProvider _provider = null;
		
			try
			{
				transactionManager_ = HandleTransactionAndProviderSetup(null, out _provider);
				entities = _provider.JobTareaMantenimientoProvider.Find(transactionManager_, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return entities;
		}
		
        #endregion
        
            
        #region Insert

        /// <summary>
        /// Inserts a JobTareaMantenimiento record.
        /// </summary>
        /// <param name="entity">Record to insert</param>
		/// <returns>A boolean as a flag if the insert was successful.</returns>
		public override bool Insert(JobTareaMantenimiento entity)
		{
			bool result = false;
            
            bool isTransactionCallerOwner = false;
			
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				// The owner flag records whether this call opened the transaction; only then does
				// the commit below actually finalize it, so nested calls inside an outer
				// transaction leave committing to the caller.
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				result = _provider.JobTareaMantenimientoProvider.Insert(transactionManager_, entity);
			    // The sync service is optional: when none is registered the null-conditional call
			    // skips notification. The notification runs before commit, so if it throws, the
			    // insert is rolled back along with it.
			    AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
			        entity,
			        "Insert");
					
			    // Commit comes last so that the insert and its sync notification succeed or fail
			    // together.
			    HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				// Rollback is attempted for any failure; the manager may still be null if setup
				// itself threw.
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return result;
		}
		
        /// <summary>
        /// Inserts a collection of <see cref="JobTareaMantenimiento"/> records.
        /// </summary>
        /// <param name="entityCollection">List of <c>JobTareaMantenimiento</c> entities to insert.</param>
		/// <returns>A <see cref="IList"/> instance containing all the newly created items including their identity values</returns>
		public virtual TList<JobTareaMantenimiento> Insert(TList<JobTareaMantenimiento> entityCollection)
		{
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
                // The entities are copied into a List of EntityBase before the provider call
                // because the sync service takes that list type, not the typed TList.
                var syncList = new List<EntityBase>();
                foreach (var entity in entityCollection)
			    {
                    syncList.Add(entity);
                }
                _provider.JobTareaMantenimientoProvider.Insert(transactionManager_, entityCollection);
			    // One notification is sent for the whole batch, after every row has been inserted
			    // and before the commit; an exception from the sync service rolls back the entire
			    // batch.
			    AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
                    syncList,
			        "Insert");
			
			    HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return entityCollection;
		}

	    #endregion
        
            
        #region Update

        /// <summary>
        /// Updates a JobTareaMantenimiento record.
        /// </summary>
        /// <param name="entity">Record to update</param>
        /// <returns>A boolean as a flag if the update was successful.</returns>
		public override bool Update(JobTareaMantenimiento entity)
		{
		    bool result = false;
            bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				result = _provider.JobTareaMantenimientoProvider.Update(transactionManager_, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
                    entity,
                    "Update");
                HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return result;
		}
		
        /// <summary>
        /// Updates a collection of <see cref="JobTareaMantenimiento"/> records.
        /// </summary>
        /// <param name="entityCollection">List of <c>JobTareaMantenimiento</c> entities to update.</param>
        /// <returns>The updated entities.</returns>
		public virtual TList<JobTareaMantenimiento> Update(TList<JobTareaMantenimiento> entityCollection)
		{
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
                var syncList = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
                _provider.JobTareaMantenimientoProvider.Update(transactionManager_, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
                    syncList,
                    "Update");
                HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return entityCollection;
		}
	
	    #endregion
	    
	    #region Save

        /// <summary>
        /// Saves (inserts or updates) the specified entities <see cref="JobTareaMantenimiento"/> record..
        /// </summary>
        /// <param name="entity">Record to save</param>
		/// <returns>Saved entity</returns>
		public override JobTareaMantenimiento Save(JobTareaMantenimiento entity)
		{
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				_provider.JobTareaMantenimientoProvider.Save(transactionManager_, entity);
				
				// Save may insert or update, yet the sync service is always told "Update",
				// including for new records.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
					entity,
					"Update");
                HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

        /// <summary>
        /// Saves (inserts or updates) the specified entities <see cref="JobTareaMantenimiento"/> record..
        /// </summary>
        /// <param name="entityCollection">Records to save</param>
        /// <returns>Saved entities</returns>
		public virtual TList<JobTareaMantenimiento> Save(TList<JobTareaMantenimiento> entityCollection)
		{
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
                var syncList = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
			    _provider.JobTareaMantenimientoProvider.Save(transactionManager_, entityCollection);
			    // As with single Save, the whole batch is reported as "Update" whatever the
			    // provider actually did to each row.
			    AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
			        syncList,
			        "Update");
                HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

        #endregion
		
	
	    #region Delete

        /// <summary>
        /// Deletes a <see cref="JobTareaMantenimiento"/> record.
        /// </summary>
        /// <param name="entity">Record to delete</param>
        /// <returns>A boolean as a flag if the deletion was successful.</returns>
		public override bool Delete(JobTareaMantenimiento entity)
		{
		    bool result = false;
            bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				result = _provider.JobTareaMantenimientoProvider.Delete(transactionManager_, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
					entity,
					"Delete");
				HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return result;
		}
		
        /// <summary>
        /// 	Deletes a collection of <see cref="JobTareaMantenimiento"/> instances.
        /// </summary>
        /// <param name="entityCollection">A collection of JobTareaMantenimiento objects to delete.</param>
        /// <returns>The deleted entities.</returns>
		public virtual TList<JobTareaMantenimiento> Delete(TList<JobTareaMantenimiento> entityCollection)
		{
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
                var syncList = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    syncList.Add(entity);
                }
                _provider.JobTareaMantenimientoProvider.Delete(transactionManager_, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(
                    syncList,
                    "Delete");
                HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

		  	return entityCollection;
		}

        /// <summary>
        /// Deletes a JobTareaMantenimiento record.
        /// </summary>
        /// <param name="key">The key of the record to delete.</param>
        /// <returns>A boolean as a flag if the deletion was successful.</returns>
		public bool Delete(JobTareaMantenimientoKey key)
		{
			// Splits the composite key into job id, start date and task id, the same order the
			// key-based lookup uses.
			return Delete(key.IdJob, key.FechaInicioTarea, key.IdTarea);
		}

		/// <summary>
		/// Deletes a JobTareaMantenimiento record.
		/// </summary>
		/// <param name="_idJob"></param>
		/// <param name="_fechaInicioTarea"></param>
		/// <param name="_idTarea"></param>
		/// <returns>A boolean as a flag if the deletion was successful.</returns>
		public virtual bool Delete(System.Int64 _idJob, System.DateTime _fechaInicioTarea, System.Int32 _idTarea)
		{
		    bool result = false;
            bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				// Deleting by key parts sends no sync notification, unlike deleting by entity;
				// callers relying on sync should delete through the entity overloads.
				result = _provider.JobTareaMantenimientoProvider.Delete(transactionManager_, _idJob, _fechaInicioTarea, _idTarea);
				HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

            return result;
		}

	
		#endregion

		#region Custom Methods

		/// <summary>
		///	Refreshes the <see cref="JobTareaMantenimiento"/> object by reloading it from the DataSource.
		/// </summary>
		/// <param name="_idJob"></param>
		/// <param name="_fechaInicioTarea"></param>
		/// <param name="_idTarea"></param>
		/// <param name="deep">If true; will DeepLoad the results</param>
		/// <param name="deepLoadType">The method used to load the collection</param>
		/// <param name="childTypes">A list of child types to filter on for a DeepLoad.</param>
		public virtual JobTareaMantenimiento DeepLoadByIdJobFechaInicioTareaIdTarea(System.Int64 _idJob, System.DateTime _fechaInicioTarea, System.Int32 _idTarea, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The transaction state is read but not used; the lookup and deep load below each set
			// up their own transaction handling.
			bool transactionIsOpen = ConnectionScope.Current.HasTransaction;
			// Declare variable to return the value
			JobTareaMantenimiento entity = GetByIdJobFechaInicioTareaIdTarea( _idJob, _fechaInicioTarea, _idTarea);
			// A missing record returns null without attempting a deep load.
			if(entity!=null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			} 
			
			return entity;
		}
		
		/// <summary>
		///		Deep load the property collections in the <see cref="JobTareaMantenimiento"/> object.
		/// </summary>
		public virtual void DeepLoad(JobTareaMantenimiento entity)
		{
			// The shallow overloads load only direct children: deep is false and an empty type
			// list places no filter on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="JobTareaMantenimiento"/> object.
		/// </summary>
		public virtual void DeepLoad(JobTareaMantenimiento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="JobTareaMantenimiento"/> object.
		/// </summary>
		public virtual void DeepLoad(JobTareaMantenimiento entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager_ = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{
				transactionManager_ = HandleTransactionAndProviderSetup(null, out _provider);
				_provider.JobTareaMantenimientoProvider.DeepLoad(transactionManager_, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///		Deep load the property collections in the <see cref="JobTareaMantenimiento"/> objects.
		/// </summary>
		public virtual void DeepLoad(TList<JobTareaMantenimiento> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList{JobTareaMantenimiento}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{JobTareaMantenimiento}"/> instance.</param>
		public virtual void DeepLoad(TList<JobTareaMantenimiento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="TList{JobTareaMantenimiento}"/> object.
		/// </summary>
		public override void DeepLoad(TList<JobTareaMantenimiento> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager_ = null;
			SqlNetTiersProvider _provider = null;
		
			try
			{
				transactionManager_ = HandleTransactionAndProviderSetup(null, out _provider);
				_provider.JobTareaMantenimientoProvider.DeepLoad(transactionManager_, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		
		/// <summary>
		///		Deep Save the <see cref="JobTareaMantenimiento"/> object.
		/// </summary>
		public override bool DeepSave(JobTareaMantenimiento entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the <see cref="JobTareaMantenimiento"/> object.
		/// </summary>
		public override bool DeepSave(JobTareaMantenimiento entity,  Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				// Deep save sends no sync notification, for the entity or its children.
				result = _provider.JobTareaMantenimientoProvider.DeepSave(transactionManager_, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
		  	return result;
		}
	
		/// <summary>
		///		Deep Saves the <see cref="TList{JobTareaMantenimiento}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{JobTareaMantenimiento}"/> instance.</param>
		/// <remarks>After updating the record in the database, the entity with values generated from the database 
		/// like Identity increments or computed values - is updated into the original entityCollection that the user 
		/// passed to the function </remarks>
		public virtual bool DeepSave(TList<JobTareaMantenimiento> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Saves the <see cref="TList{JobTareaMantenimiento}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{JobTareaMantenimiento}"/> instance.</param>
		public override bool DeepSave(TList<JobTareaMantenimiento> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTransactionCallerOwner = false;
			TransactionManager transactionManager_ = null;
            SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager_ = HandleTransactionAndProviderSetup(null, out isTransactionCallerOwner, out _provider);
				// The result reflects the provider's outcome for the whole collection; on a
				// swallowed exception it stays false.
				result = _provider.JobTareaMantenimientoProvider.DeepSave(transactionManager_, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager_, isTransactionCallerOwner);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager_);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
	} // end class
} // end namespace
