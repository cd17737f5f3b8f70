namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.ComponentModel;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Data.Bases;
    using Obvobex.Altrix.Model;

	/// <summary>
	///  This class is the service layer implementation for the <see cref="CategoriasProfesionales"/> entity.
	/// </summary>
	[DataObject , CLSCompliant(true)]
	public class CategoriasProfesionalesServiceBase : ServiceBase<CategoriasProfesionales, CategoriasProfesionalesKey>
      , IEntityServiceModel
	{
		#region Public Static Create Methods

		/// <summary>
		/// 	Create a new <see cref="CategoriasProfesionales"/> Object 
		///		initializes it with minimum required properties. 
		/// </summary>
		public static CategoriasProfesionales CreateCategoriasProfesionales(
			string _idCategoriaProfesional,
			string _categoriaProfesional)
		{
			CategoriasProfesionales _tmpCategoriasProfesionales;
			_tmpCategoriasProfesionales = new CategoriasProfesionales();

			_tmpCategoriasProfesionales.IdCategoriaProfesional = _idCategoriaProfesional;
			_tmpCategoriasProfesionales.CategoriaProfesional = _categoriaProfesional;

			return _tmpCategoriasProfesionales;		
		}
		#endregion Public Static Create Methods 

        #region IServiceMethods
		/// <summary>
		/// 	Returns an instance of the corresponding entity based on the supplied primary key.
		/// </summary>
		/// <param name="key">The primary key of the entity instance to be retrieved</param>
        /// <returns>Method call concrete implemented by the service specialization class</returns>
        public override Obvobex.Altrix.Model.CategoriasProfesionales Get(Obvobex.Altrix.Model.CategoriasProfesionalesKey key)
		{
			// Only the IdCategoriaProfesional part of the key is used. A null key throws
			// NullReferenceException before any transaction is set up.
			return GetByIdCategoriaProfesional(key.IdCategoriaProfesional);
		}
        		
		/// <summary>
		/// 	Gets an instance from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idCategoriaProfesional">Id Categoria Profesional (VARCHAR(10)). </param>
		/// <returns>Returns an instance of <see cref="CategoriasProfesionales"/> class.</returns>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.GetByIdCategoriaProfesional.</remarks>
		public virtual CategoriasProfesionales GetByIdCategoriaProfesional(string _idCategoriaProfesional)
		{
			// This stays null when nothing matches, and also when the exception handler decides
			// not to rethrow, so callers cannot tell those two cases apart.
			CategoriasProfesionales _entity = null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider;

			try
			{
            // This read path uses the setup overload without isEntityTransactionFree and never
            // commits. It only rolls back when something fails.
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// get entity from database
				_entity = _provider.CategoriasProfesionalesProvider.GetByIdCategoriaProfesional(transactionManager, _idCategoriaProfesional);
			}
			catch(Exception _ex)
			{
				// transactionManager is still null here if setup itself threw, so the rollback
				// helper can receive null.
				HandleTransactionRollback(transactionManager);
				// A bare throw rethrows the original exception with its stack trace. When the
				// policy returns false, the exception is swallowed and null is returned.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return _entity;
		}	

		/// <summary>
		/// 	Gets all instances of the entity.
		/// </summary>
		/// <returns>Returns an IList</returns>
		/// <remarks>Internally it calls GetAll method.</remarks>
		public IList Get()
		{
			// The cast passes null through when GetAll swallowed an error.
			return (IList)GetAll();
		}
		
		/// <summary>
		/// 	Creates a new instance of the corresponding entity.
		/// </summary>
        /// <returns>Method call concrete implemented by the service specialization class</returns>
        public virtual object Add()
		{
			// This only builds an instance through AppService. Nothing is written until SaveEntity
			// or Save is called.
			return AppService.Create<CategoriasProfesionales>();
		}

        /// <summary>
		/// Persists an instance of the corresponding entity to the datasource.
		/// </summary>
		/// <param name="entity">An instance of <see cref="CategoriasProfesionales"/> type supported by this service</param>
        public void SaveEntity(object entity)
		{
            // This throws InvalidCastException when the object is not a CategoriasProfesionales.
            this.Save((CategoriasProfesionales)entity);
		}

        /// <summary>
		/// Removes an instance of the corresponding entity from the datasource.
		/// </summary>
        /// <returns>Method call concrete implemented by the service specialization class</returns>
        public bool DeleteEntity(object entity)
		{
            // The cast throws before any transaction starts when the type does not match.
            return Delete((CategoriasProfesionales)entity);
		}

        /// <summary>
        /// Cancels the pending changes of an instance of the entity.
        /// </summary>
        public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}
		
        /// <summary>
        /// 	Returns an instance of the entity based on a given key. 
        /// </summary>
        /// <param name="key">Object that must represent the type of the primary key for the entity managed by this service.</param>
        /// <returns>Returns an instance of <see cref="CategoriasProfesionales"/>.</returns>		
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without going to the datasource.
            if (key == null) return null;

            // The key must be the plain string id, not a CategoriasProfesionalesKey, or the cast
            // throws InvalidCastException.
            return GetByIdCategoriaProfesional((string)key);
        }		
		#endregion IServiceMethods
        
		#region IEntityServiceModel
	    /// <summary>
		/// Finds record(s) using a WHERE clause and returns an System.Collections.IList
		/// </summary>
		/// <param name="whereClause">Where clause predicate to be used as arguments for the filter </param>
        /// <param name="orderBy">Custom Order By clause string. i.e. "MyCustomField DESC, MyOtherField ASC". Specify String.Empty to ignore.</param>
		/// <returns>
		/// Builds a FilterParameters collection to match the 'WHERE' clause predicate specified.
		/// </returns>	    
	    public IList Search(string whereClause, string orderBy)
	    {
	        // Only FilterExpression is set, so whereClause goes to the provider as given.
	        SqlFilterParameterCollection _parameters = new SqlFilterParameterCollection();

	        // A null or empty whereClause is handed on unchanged. How it is handled is up to the
	        // provider.
	        _parameters.FilterExpression = whereClause;

	        // Retrieve data
	        return (IList)Find(_parameters, orderBy);
	    }
	    
	    /// <summary>
		/// 	Gets the type for the service CLR class.
		/// </summary>
		/// <returns>Returns the type of CategoriasProfesionales class</returns>
		public System.Type GetEntityType()
		{
			// Callers that use IEntityServiceModel read the entity type from here.
			return typeof(CategoriasProfesionales);
		}
		#endregion IEntityServiceModel
        
		#region Standard Data Access Methods

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of <see cref="CategoriasProfesionales"/> instances.</returns>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.GetAll.</remarks>
		public override TList<CategoriasProfesionales> GetAll()
		{			
			// This stays null, not an empty list, when the error policy swallows an exception.
			TList<CategoriasProfesionales> tmpCollection = null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider _provider;
			try
			{				
               // This is the read-only setup overload, so no commit follows and only a failure
               // triggers rollback.
               transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				tmpCollection = _provider.CategoriasProfesionalesProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
				
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Find rows in the datasource based on WHERE clause predicate provided as a string parameter.
		/// </summary>
		/// <param name="whereClause">Where clause predicate to be used as arguments for the filter </param>
		/// <returns>
        /// Builds a FilterParameters collection to match the 'WHERE' clause predicate specified.
        /// Returns a collection of <see cref="CategoriasProfesionales"/> instances.
        /// </returns>
		public virtual TList<CategoriasProfesionales> Find(string whereClause)
		{
            // This goes through Search with a null orderBy. The cast works because Search returns
            // the TList from Find.
            return (TList<CategoriasProfesionales>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Find rows in the datasource based on IFilterParameterCollection parameters.
		/// </summary>
		/// <param name="parameters">Where clause predicate to be used as arguments for the filter </param>
		/// <returns>Returns a collection of <see cref="CategoriasProfesionales"/> instances.</returns>		
		public virtual TList<CategoriasProfesionales> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks this four-argument overload, so the call does not resolve
			// to itself.
			return (Find(parameters, (string)null));
		}

		/// <summary>
		/// 	Find rows in the datasource based on IFilterParameterCollection parameters.
		/// </summary>
		/// <param name="parameters">Where clause predicate to be used as arguments for the filter </param>
        /// <param name="orderBy">Custom Order By clause string. i.e. "MyCustomField DESC, MyOtherField ASC". Specify String.Empty to ignore.</param>
		/// <returns>Returns a collection of <see cref="CategoriasProfesionales"/> instances.</returns>		
		public virtual TList<CategoriasProfesionales> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<CategoriasProfesionales> entityCollection = null;
            SqlNetTiersProvider sqlNetTiersProvider;

			try
			{				
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// orderBy is passed on as is, whether it is null or empty.
				entityCollection = sqlNetTiersProvider.CategoriasProfesionalesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// The result is null when an exception was swallowed by the policy.
			return entityCollection;
		}

		/// <summary>
		/// 	Inserts a <see cref="CategoriasProfesionales"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <c>CategoriasProfesionales</c> instance to be persisted.</param>
		/// <remarks> On success, the Entity IsNew property gets updated to false </remarks>
		/// <returns>Returns true on success or false on failure. </returns>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Insert.</remarks>
		public override bool Insert(CategoriasProfesionales entity)
		{
			// This stays false if the provider fails and the policy swallows the exception.
			bool result = false;
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;

			try
			{
            SqlNetTiersProvider sqlNetTiersProvider;
            // isEntityTransactionFree comes from setup and is passed to HandleTransactionCommit,
            // which decides whether this call owns the commit.
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);

				// The entity is inserted before sync is notified, so sync sees the entity after
				// the provider call.
				result = sqlNetTiersProvider.CategoriasProfesionalesProvider.Insert(transactionManager, entity);

                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Insert");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
			}
			catch(Exception _ex)
			{
				// This covers failures from the provider, from sync, and from the commit itself.
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Inserts a collection of <see cref="CategoriasProfesionales"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to be persisted.</param>
		/// <remarks> On success, the Entity IsNew property gets updated to false </remarks>		
		/// <returns>Returns the collection.</returns>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Insert.</remarks>
		public virtual TList<CategoriasProfesionales> Insert(TList<CategoriasProfesionales> entityCollection)
		{
			// This is set by setup. Until then, false is what reaches the commit helper.
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;
            
            try
            {
            SqlNetTiersProvider sqlNetTiersProvider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);
                // The list is filled before the provider call and holds the same entity
                // references, so sync receives every item in one call.
                List<EntityBase> syncResults = new List<EntityBase>();
                // The explicit EntityBase loop variable casts each item. An item of another type
                // throws InvalidCastException, which goes to rollback.
                foreach(EntityBase entity in entityCollection)
                    syncResults.Add(entity);

				// The whole collection goes in a single provider call under one transaction. An
				// empty collection still reaches commit and sync.
				sqlNetTiersProvider.CategoriasProfesionalesProvider.Insert(transactionManager, entityCollection);
                
                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncResults, "Insert");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);                
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, even after a swallowed failure.
			return entityCollection;
		}

		/// <summary>
		/// 	Updates an existing <see cref="CategoriasProfesionales"/> instance into the datasource.
		/// </summary>
        /// <param name="entity">The <c>CategoriasProfesionales</c> instance to be persisted.</param>
		/// <remarks> On success, the Entity IsDirty property gets updated to false </remarks>
        /// <returns>Returns true on success or false on failure. </returns>
        /// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Update.</remarks>
		public override bool Update(CategoriasProfesionales entity)
		{
			// This is false on a swallowed exception, as well as whenever the provider reports
			// failure.
			bool result = false;
			bool isEntityTransactionFree = false;
			TransactionManager transactionManager = null;
            
            try
            {
            SqlNetTiersProvider _provider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out _provider);
				// The update runs before the sync notification, which runs before the commit.
				result = _provider.CategoriasProfesionalesProvider.Update(transactionManager, entity);
                
                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
            }
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// The provider result is returned, not whether the commit succeeded.
			return result;
		}
		
		/// <summary>
		/// 	Updates an existing collection of <see cref="CategoriasProfesionales"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to be persisted.</param>
		/// <remarks> On success, the Entity IsDirty property gets updated to false </remarks>
		/// <returns>Returns the collection.</returns>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Update.</remarks>
		public virtual TList<CategoriasProfesionales> Update(TList<CategoriasProfesionales> entityCollection)
		{
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;
            
            try
            {
            SqlNetTiersProvider sqlNetTiersProvider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);
            // This gathers the items for batch sync before the provider call, using the same
            // references.
            List<EntityBase> syncResults = new List<EntityBase>();
            foreach(EntityBase entity in entityCollection)
                syncResults.Add(entity);

				// All rows are updated inside the transaction from setup.
				sqlNetTiersProvider.CategoriasProfesionalesProvider.Update(transactionManager, entityCollection);

                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncResults, "Update");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
            }
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection instance is returned unchanged, whatever the outcome.
			return entityCollection;
		}

		/// <summary>
		/// 	Saves the specified entity.
		/// </summary>
		/// <param name="entity">The  entity.</param>
		/// <returns>The entity.</returns>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Save.</remarks>
		public override CategoriasProfesionales Save(CategoriasProfesionales entity)
		{			
			// This is set by setup and tells the commit helper how to treat the transaction.
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;
           
            try
            {
            SqlNetTiersProvider _provider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out _provider);
				// The provider's Save handles the row however the entity state requires.
				_provider.CategoriasProfesionalesProvider.Save(transactionManager, entity);

                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
                
                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
			}
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// The same entity instance is returned, even when the policy swallowed a failure.
			return entity;
		}
		
		/// <summary>
		/// 	Saves each instance in the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <returns>Saved collection.</returns>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Save.</remarks>
		public virtual TList<CategoriasProfesionales> Save(TList<CategoriasProfesionales> entityCollection)
		{
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;
            
            try
            {
            SqlNetTiersProvider _provider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out _provider);
            // This collects references for one batch sync call before saving.
            List<EntityBase> syncResults = new List<EntityBase>();
            foreach(EntityBase entity in entityCollection)
                syncResults.Add(entity);

				// All entities are saved through one provider call under the transaction from
				// setup.
				_provider.CategoriasProfesionalesProvider.Save(transactionManager, entityCollection);

                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncResults, "Update");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
            }
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			// The caller's collection is returned as it was passed in.
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a <see cref="CategoriasProfesionales"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <c>CategoriasProfesionales</c> instance to be deleted.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
        /// <remarks>Internally it calls CategoriasProfesionalesProvider.Delete.</remarks>
		public override bool Delete(CategoriasProfesionales entity)
		{
			// This stays false when an exception is swallowed.
			bool result = false;
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;

            try
            {
            SqlNetTiersProvider sqlNetTiersProvider;
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);
				// The entity is deleted first. Sync then gets the same instance labelled "Delete".
				result = sqlNetTiersProvider.CategoriasProfesionalesProvider.Delete(transactionManager, entity);
               
                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
			}
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			// This reports the provider result, not the commit outcome.
			return result;
		}
		
        /// <summary>
		/// 	Deletes a collection of <see cref="CategoriasProfesionales"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to be deleted.</param>
		/// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Delete.</remarks>
		public virtual TList<CategoriasProfesionales> Delete(TList<CategoriasProfesionales> entityCollection)
		{
			bool isEntityTransactionFree = false;
            TransactionManager transactionManager = null;
            
            try
            {
            SqlNetTiersProvider sqlNetTiersProvider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);
            // References are taken before the delete, so sync still has every item afterwards.
            List<EntityBase> syncResults = new List<EntityBase>();
			foreach(EntityBase entity in entityCollection)
                syncResults.Add(entity);

				// One provider call deletes the whole collection in one transaction.
				sqlNetTiersProvider.CategoriasProfesionalesProvider.Delete(transactionManager, entityCollection);

                // raise SyncEvents
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncResults, "Delete");

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
            }
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
				
			// The input collection is returned, including items that were deleted.
			return entityCollection;
            
		}
        
        /// <summary>
		/// 	Deletes a <see cref="CategoriasProfesionales"/> instance from the datasource. 
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Delete.</remarks>
		public bool Delete(CategoriasProfesionalesKey key)
		{
			// Only IdCategoriaProfesional is used. A null key throws before setup.
			return Delete(key.IdCategoriaProfesional);
		}

		/// <summary>
		/// 	Deletes a <see cref="CategoriasProfesionales"/> instance from the datasource. 
		/// </summary>		
        /// <param name="_idCategoriaProfesional">Id Categoria Profesional (VARCHAR(10)). </param>
        /// <returns>Returns true on success or false on failure.</returns>
        /// <exception cref="DataAccessException">Thrown when an exception occurred or no rows affected.</exception>
		/// <remarks>Internally it calls CategoriasProfesionalesProvider.Delete.</remarks>
		public virtual bool Delete(string _idCategoriaProfesional)
		{
			bool result = false;
			bool isEntityTransactionFree = false;
			TransactionManager transactionManager = null;

			try
			{
            SqlNetTiersProvider sqlNetTiersProvider;
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);
       
				// This deletes by id alone, with no entity instance loaded first.
				result = sqlNetTiersProvider.CategoriasProfesionalesProvider.Delete(transactionManager, _idCategoriaProfesional);

                // commit local transaction
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
            }
			catch(Exception _ex)
			{				
				// Rollback runs here for failures from setup, from the provider, or from the
				// commit.
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		#endregion Standard Data Access Methods
		
		#region DeepLoad     
		/// <summary>
		/// 	Gets an instance from the datasource by its primary key and deep loads it.
		/// </summary>
		/// <param name="_idCategoriaProfesional">Id Categoria Profesional (VARCHAR(10)). </param>
		/// <param name="deep">A flag that indicates whether or not it should load nested levels of the type references. The default value is false.</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">CategoriasProfesionales Property Collection type Array To Include or Excluded From Load.</param>
		/// <returns>Returns an instance of <see cref="CategoriasProfesionales"/> class.</returns>
		/// <remarks>Internally it calls GetByIdCategoriaProfesional method.</remarks>
		public virtual CategoriasProfesionales DeepLoadByIdCategoriaProfesional(string _idCategoriaProfesional, bool deep,  Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			var current = ConnectionScope.Current;
            var hasTransaction = current.HasTransaction;

            // The entity is fetched in its own call, and deep loading happens only when a row was
            // found.
            var entity = GetByIdCategoriaProfesional(_idCategoriaProfesional);
			
            // A missing row returns null without any deep load attempt.
            if (entity != null)
			{
				// The related data is loaded in a separate call through the same service.
				DeepLoad(entity, deep,  deepLoadType, childTypes);
			}

			return entity;
		}

        /// <summary>
		///		Deep load entity <see cref="CategoriasProfesionales"/> to the given depth.
		///		The returned collection will contain all properties and nested properties to the given depth.
		/// </summary>
		/// <param name="entity">CategoriasProfesionales object.</param>
		public virtual void DeepLoad(CategoriasProfesionales entity)
		{
            // Defaults are no nested levels, IncludeChildren, and an empty type list.
            DeepLoad(entity, false,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep load entity <see cref="CategoriasProfesionales"/> to the given depth.
		///		The returned collection will contain all properties and nested properties to the given depth.
		/// </summary>
		/// <param name="entity">CategoriasProfesionales object.</param>
		/// <param name="deep">A flag that indicates whether or not it should load nested levels of the type references. The default value is false.</param>
		public virtual void DeepLoad(CategoriasProfesionales entity, bool deep)
		{
			// IncludeChildren with an empty type list is passed along with the given deep flag.
			DeepLoad(entity, deep,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);

		}

        /// <summary>
		///		Deep load entity <see cref="CategoriasProfesionales"/> to the given depth.
		///		The returned collection will contain all properties and nested properties to the given depth.
		/// </summary>
		/// <param name="entity">CategoriasProfesionales object.</param>
		/// <param name="deep">A flag that indicates whether or not it should load nested levels of the type references. The default value is false.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">CategoriasProfesionales Property Collection type Array To Include or Excluded From Load.</param>
		public virtual void DeepLoad(CategoriasProfesionales entity, bool deep,  Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
      SqlNetTiersProvider sqlNetTiersProvider;

			try
			{
            // Deep loading is a read path, so there is no commit, only rollback on failure.
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Related data is filled into the entity passed in. Nothing new is returned.
				sqlNetTiersProvider.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entity, deep,  deepLoadType, childTypes);
            }
			catch(Exception _ex)
			{
               // If setup threw, the manager passed here is still null.
               HandleTransactionRollback(transactionManager);
               // When the policy swallows the exception, the entity may be left partly loaded.
               if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}

        /// <summary>
		///		Deep load a collection of <see cref="CategoriasProfesionales"/> entities to the given depth.
		///		The returned collection will contain all properties and nested properties to the given depth.
		/// </summary>
		/// <param name="entityCollection">CategoriasProfesionales collection.</param>
		public virtual void DeepLoad(TList<CategoriasProfesionales> entityCollection)
		{
			// The defaults match the single-entity overload: not deep, IncludeChildren, no types.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
		///		Deep load a collection of <see cref="CategoriasProfesionales"/> entities to the given depth.
		///		The returned collection will contain all properties and nested properties to the given depth.
		/// </summary>
		/// <param name="entityCollection">CategoriasProfesionales collection.</param>
		/// <param name="deep">A flag that indicates whether or not it should load nested levels of the type references. The default value is false.</param>
		public virtual void DeepLoad(TList<CategoriasProfesionales> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
		///		Deep load a collection of <see cref="CategoriasProfesionales"/> entities to the given depth.
		///		The returned collection will contain all properties and nested properties to the given depth.
		/// </summary>
		/// <param name="entityCollection">CategoriasProfesionales collection.</param>
		/// <param name="deep">A flag that indicates whether or not it should load nested levels of the type references. The default value is false.</param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">CategoriasProfesionales Property Collection type Array To Include or Excluded From Load.</param>
        public override void DeepLoad(TList<CategoriasProfesionales> entityCollection, bool deep,  Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
      SqlNetTiersProvider sqlNetTiersProvider;

			try
			{
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The whole collection is loaded in one provider call within the setup
				// transaction.
				sqlNetTiersProvider.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entityCollection, deep,  deepLoadType, childTypes);
            }
			catch(Exception _ex)
			{
               HandleTransactionRollback(transactionManager);
               if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///	Deep Save <see cref="CategoriasProfesionales"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">
		/// An instance of <see cref="CategoriasProfesionales"/> to save.
		/// </param>
		/// <returns>Returns true on success or false on failure. </returns>
		/// <remarks>				
		///		Using this method, the object and its complete object graph can be persisted to the datasource.  Persisted objects cannot
        ///     be transient and should have all their required properties, including primary keys, set before calling this method for persistence. 
        ///     <para>
        ///     The client code is required to catch any <see cref="DataAccessException"/> [or subclass thereof] that might be thrown by this method.
        ///     </para>
		/// </remarks>
		public override bool DeepSave(CategoriasProfesionales entity)
		{
			// The whole graph is saved by default, with IncludeChildren and no type filter.
			return DeepSave(entity,  Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Save<see cref="CategoriasProfesionales"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">
		/// An instance of <see cref="CategoriasProfesionales"/> to save.
		/// </param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">CategoriasProfesionales Property Collection type Array To Include or Excluded From Save</param>
		/// <returns>Returns true on success or false on failure. </returns>
		/// <remarks>				
		///		Using this method, the object and its complete object graph can be persisted to the datasource.  Persisted objects cannot
        ///     be transient and should have all their required properties, including primary keys, set before calling this method for persistence. 
        ///     <para>
        ///     The client code is required to catch any <see cref="DataAccessException"/> [or subclass thereof] that might be thrown by this method.
        ///     </para>
		/// </remarks>
		public override bool DeepSave(CategoriasProfesionales entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isEntityTransactionFree = false;
			TransactionManager transactionManager = null;
      SqlNetTiersProvider sqlNetTiersProvider;

			try
			{
            // The write setup overload tells the commit helper whether this call owns the
            // transaction.
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);
                        
                // Deep save does not notify sync, unlike Insert, Update, Save and Delete.
                result = sqlNetTiersProvider.CategoriasProfesionalesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);                                    
                                                                                            
				// commit the new transaction, if there is one
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
                // A swallowed exception leaves the result false.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}		

		/// <summary>
		///	Deep Save a collection of <see cref="CategoriasProfesionales"/> instances into the datasource.
		/// </summary>      
		/// <returns>Returns true on success or false on failure. </returns>
		/// <remarks>	 
		///    Using this method, the object and its complete object graph can be persisted to the datasource.  Persisted objects cannot
        ///     be transient and should have all their required properties, including primary keys, set before calling this method for persistence. 
        ///     <para>
        ///     The client code is required to catch any <see cref="DataAccessException"/> [or subclass thereof] that might be thrown by this method.
        ///     </para>			
		/// </remarks>
		public virtual bool DeepSave(TList<CategoriasProfesionales> entityCollection)
		{
			// The collection defaults match the single-entity DeepSave.
			return DeepSave(entityCollection,  Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
		///	Deep Save a collection of <see cref="CategoriasProfesionales"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">CategoriasProfesionales Property Collection type Array To Include or Excluded From Save</param>
		/// <returns>Returns true on success or false on failure. </returns>
		/// <remarks>	 
		///    Using this method, the object and its complete object graph can be persisted to the datasource.  Persisted objects cannot
        ///     be transient and should have all their required properties, including primary keys, set before calling this method for persistence. 
        ///     <para>
        ///     The client code is required to catch any <see cref="DataAccessException"/> [or subclass thereof] that might be thrown by this method.
        ///     </para>			
		/// </remarks>
		public override bool DeepSave(TList<CategoriasProfesionales> entityCollection,  Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isEntityTransactionFree = false;
			TransactionManager transactionManager = null;
      SqlNetTiersProvider sqlNetTiersProvider;

			try
			{
            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFree, out sqlNetTiersProvider);

			        
			            // One provider call saves the whole graph for every item in the
			            // collection.
			            result = sqlNetTiersProvider.CategoriasProfesionalesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			                                    
				// commit the new transaction, if there is one
                HandleTransactionCommit(transactionManager, isEntityTransactionFree);
			}
			catch(Exception _ex)
			{				
				// Part of the graph may already have been written before the failure. That work is
				// undone only through this rollback.
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// This is false when an exception is swallowed.
			return result;
		}		
		#endregion
    }//End Class
}//End namespace
