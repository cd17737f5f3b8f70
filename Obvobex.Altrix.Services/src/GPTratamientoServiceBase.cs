using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is a Facade.
	/// </summary> 
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class GPTratamientoServiceBase : ServiceBase< GPTratamiento, GPTratamientoKey >, IEntityServiceModel
	{
		///<summary>
		/// Create a new instance of the <see cref='GPTratamientoServiceBase'/> class.
		///</summary>
		public GPTratamientoServiceBase()
		{
		}

		/// <summary> 
		/// Create a new Model.GPTratamiento instance.
		/// This method does not save the instance.
		/// </summary>
		/// <param name="_idTratamiento">To set Model.GPTratamientoBase.IdTratamiento.</param>
		/// <param name="_tratamiento">To set Model.GPTratamientoBase.Tratamiento.</param>
		/// <param name="_desactivado">To set Model.GPTratamientoBase.Desactivado.</param>
		/// <param name="_claseTratamientoDosificador">To set Model.GPTratamientoBase.ClaseTratamientoDosificador.</param>
		public static GPTratamiento CreateGPTratamiento(int _idTratamiento, string _tratamiento, bool _desactivado, int _claseTratamientoDosificador)
		{
			GPTratamiento _entity = new GPTratamiento();						
			_entity.IdTratamiento = _idTratamiento;
			_entity.Tratamiento = _tratamiento;
			_entity.Desactivado = _desactivado;
			_entity.ClaseTratamientoDosificador = _claseTratamientoDosificador;
			return _entity;
		}

		/// <summary>
		/// Gets a Model.GPTratamiento object from the DataSource.
		/// This method uses an Transaction and the System.String.
		/// </summary>
		/// <param name="key">The unique identifier of the instance to get.</param>
		/// <returns>The Model.GPTratamiento object.</returns>
		public override GPTratamiento Get(GPTratamientoKey key)
		{
			// Only IdTratamiento is read from the key, so a null key throws here before any
			// transaction is opened.
			return GetByIdTratamiento(key.IdTratamiento);
		}

				
		///<summary>
		/// Gets a Model.GPTratamiento object from the DataSource based on its primary key values.
		/// This method uses an Transaction and the System.String.
		///</summary>
		/// <param name="_idTratamiento">The IdTratamiento of this entity.</param>
		public virtual GPTratamiento GetByIdTratamiento(int _idTratamiento)
		{
			// Stays null when no row matches, and also when the exception policy swallows a
			// failure, so callers cannot tell those two cases apart.
			GPTratamiento _tmp  = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Gets a typed reference to this service provider
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out provider);
				_tmp = provider.GPTratamientoProvider.GetByIdTratamiento(transactionManager, _idTratamiento);
			}
			catch(Exception _ex)
			{
				// Rollback is called even when setup failed and transactionManager is still null,
				// so that helper must accept null.
				HandleTransactionRollback( transactionManager );
				// The exception is rethrown only when the layer policy asks for it; otherwise the
				// method carries on with its default result.
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			// Returns null either for a missing row or for a handled exception.
			return _tmp;	
			
		}

						
				
		#region IServiceModel
        /// <summary>
        /// Gets all GPTratamiento objects from the DataSource.
        /// This method is provided to support some of the Data Bound controls of the .NET Framework.
        /// </summary>
        /// <returns>A collection with all GPTratamiento objects.</returns>
        public System.Collections.IList Get()
        {
            return GetAll();
        }

        /// <summary>
        /// Create a new Model.GPTratamiento instance
        /// </summary>
        public virtual object Add()
        {
            // The new instance is only created, not saved; SaveEntity or Cancel decides what
            // happens to it.
            return AppService.Create<GPTratamiento>();
        }

        ///<summary>
        ///	Saves the specified entity within the DataSource.
        ///This method uses an Transaction.
        /// </summary>
        /// <param name="entity">The <see cref="GPTratamiento"/> instance to be saved.</param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not a GPTratamiento, before
            // any transaction is opened.
            Save((GPTratamiento)entity);
        }

        /// <summary>
        /// Deletes an instance within the DataSource.
        /// This method uses an Transaction.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>true if success.</returns>
        public bool DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity; a foreign type throws instead of returning false.
            return Delete((GPTratamiento)entity);
        }

        /// <summary>
        /// Cancels insertion of an existing entity from this service provider.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        /// <summary>
        /// Gets a Model.GPTratamiento object from the DataSource based on its primary key values.
        /// This method uses an Transaction and the System.String.
        /// </summary>
        /// <param name="Key">The unique identifier of this instance.</param>
        /// <returns>An instance of the <see cref="GPTratamiento"/> class.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null rather than an exception, as data-bound controls may pass an
            // empty selection.
            if (key == null)
                return null;

            // A boxed int is used directly, which avoids a string round trip.
            if (key is int)
                return GetByIdTratamiento((int)key);
            int _idTratamiento;
            // Other key types are accepted through their text form, so "12" and a boxed long 12
            // both resolve to id 12.
            if (int.TryParse(key.ToString(), out _idTratamiento))
                return GetByIdTratamiento(_idTratamiento);

            // Keys with no integer text form, such as "abc", give null instead of throwing.
            return null;
        }

        /// <summary>
        /// Provides a way to send an ad-hoc query directly to the underlying service provider.
        /// This method uses an Transaction.
        /// </summary>
        /// <param name="whereClause">The filter parameters for the select command.</param>
        /// <param name="orderBy">The sort expression to use in the select command.</param>
        /// <returns>An instance of the <see cref="GPTratamiento"/> class.</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var paramFilter = new SqlFilterParameterCollection();
            // The where clause is handed on as raw filter text, so the caller is responsible for
            // its content.
            paramFilter.FilterExpression = whereClause;
            return Find(paramFilter, orderBy);
        }

        /// <summary>Returns type of entity this service manages</summary>
        public System.Type GetEntityType()
        {
            return typeof(GPTratamiento);
        }
        #endregion 
		
		#region GetAll		
		
		/// <summary>
		///	Gets all Model.GPTratamiento objects.
		///	This method uses an Transaction and the System.String.
		/// </summary>
		/// <returns>Returns a typed collection of Model.GPTratamiento objects.</returns>
		public override TList<GPTratamiento> GetAll()
		{
			// Create a new Model Instance
			TList<GPTratamiento> _gPTratamientoCollection = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Gets a typed reference to this service provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// If the policy swallows an error, the method returns null rather than an empty
				// list, so callers must check for null.
				_gPTratamientoCollection = provider.GPTratamientoProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return _gPTratamientoCollection;
		}
		
		#endregion "GetAll"

		#region Find
		/// <summary>
		///	Retrieve a collection of Model.GPTratamiento objects
		///	This method uses an Transaction and the System.String.
		/// </summary>
		/// <param name="whereClause">A string representing a valid SQL filter</param>
		/// <returns>Returns a collection of Model.GPTratamiento objects</returns>
		
		public virtual TList<GPTratamiento> Find(string whereClause)
		{
			// The cast holds because Search returns what Find returns; a null result from a
			// handled error passes through as null.
			return (TList<GPTratamiento>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Retrieve a collection of Model.GPTratamiento objects
		///	This method uses an Transaction and the System.String.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> instances. </param>
		/// <returns>Returns a collection of Model.GPTratamiento objects</returns>
		/// <remarks>The <see cref="SqlFilterParameter"/> class provides a collection of predefined filter parameters</remarks>
		public virtual TList<GPTratamiento> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		///<summary>
		///	Retrieve a collection of Model.GPTratamiento objects
		///	This method uses an Transaction and the System.String.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> instances. </param>
		/// <param name="orderBy">An SQL ORDER BY clause (without "ORDER BY")</param>
		/// <returns>Returns a collection of Model.GPTratamiento objects.</returns>
		/// <remarks>The <see cref="SqlFilterParameter"/> class provides a collection of predefined filter parameters</remarks>		
		public virtual TList<GPTratamiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPTratamiento> _gPTratamientoCollection = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves the sort to the provider.
				_gPTratamientoCollection = provider.GPTratamientoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return _gPTratamientoCollection;
		}
				
		#endregion
				
				
		#region Insert    
		/// <summary>
		///	This method insert a Model.GPTratamiento instance in the DataSource.
		///	This method uses an Transaction.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento instance to be added on the database</param>
		public override bool Insert(GPTratamiento entity)
		{
			bool _success = false;
			// Set by setup to true only when this call opened the transaction, so commit happens
			// only at the outermost level and a caller's transaction stays open.
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				_success = provider.GPTratamientoProvider.Insert(transactionManager, entity);
				// Sync runs inside the transaction, before commit. If it throws, the insert is
				// rolled back too. A missing sync service is skipped through the null-conditional
				// call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last, so a failed insert or sync never leaves a committed row
				// behind.
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}			

			// Stays false when the policy swallows a failure.
			return _success;
		}
		
		/// <summary>
		///	This method inserts a collection of Model.GPTratamiento instances in the DataSource.
		///	This method uses an Transaction.
		/// </summary>
		/// <param name="entityCollection">The Model.GPTratamiento instances to be added on the database</param>
		public virtual TList<GPTratamiento> Insert(TList<GPTratamiento> entityCollection)
		{
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				
				// The entities are copied into a list of EntityBase because the sync service takes
				// the base type; the snapshot is taken before the insert.
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) 
				{
					syncEntities.Add(entity);
				}
				
				// The result of the bulk insert is not checked; failure is detected only by
				// exception.
				provider.GPTratamientoProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			// The same collection is always returned, even after a handled failure, so the caller
			// cannot read success from it.
			return entityCollection;
		}
		#endregion
				
		#region Update
		/// <summary>
		///	This method updates a Model.GPTratamiento instance in the DataSource.
		///	This method uses an Transaction.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento instance to be updated on the database</param>
		public override bool Update(GPTratamiento entity)
		{
			bool _success = false;
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				_success = provider.GPTratamientoProvider.Update(transactionManager, entity);
				// The Sync call comes before commit, so a sync failure rolls back the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}			

			return _success;
		}
		
		/// <summary>
		///	This method updates a collection of Model.GPTratamiento instances in the DataSource.
		///	This method uses an Transaction.
		/// </summary>
		/// <param name="entityCollection">The Model.GPTratamiento instances to be updated on the database</param>
		public virtual TList<GPTratamiento> Update(TList<GPTratamiento> entityCollection)
		{
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) 
				{
					syncEntities.Add(entity);
				}
				
				provider.GPTratamientoProvider.Update(transactionManager, entityCollection);
				// The sync service is told "Update" for the whole batch after a single provider
				// call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
				
		#region Save
		/// <summary>
		///	This method saves the Model.GPTratamiento instance in the DataSource.
		///	This method uses an Transaction.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento instance to be saved on the database</param>
		public override GPTratamiento Save(GPTratamiento entity)
		{
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				
				provider.GPTratamientoProvider.Save(transactionManager, entity);
				// Save can insert or update, but sync is always told "Update", even for new rows.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return entity;
		}
		
		/// <summary>
		///	This method saves a collection of Model.GPTratamiento instances in the DataSource.
		///	This method uses an Transaction.
		/// </summary>
		/// <param name="entityCollection">The Model.GPTratamiento instances to be saved on the database</param>
		public virtual TList<GPTratamiento> Save(TList<GPTratamiento> entityCollection)
		{
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) 
				{
					syncEntities.Add(entity);
				}
				
				provider.GPTratamientoProvider.Save(transactionManager, entityCollection);
				// As with the single Save, every entity in the batch is reported as "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete
		
		/// <summary>
		/// Deletes a Model.GPTratamiento instance from the DataSource.
		/// This method uses an Transaction.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento instance to be deleted from the database.</param>
		public override bool Delete(GPTratamiento entity)
		{
			bool _success = false;
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				_success = provider.GPTratamientoProvider.Delete(transactionManager, entity);
				// Sync receives the entity after the row is gone but before commit, so a sync
				// error restores the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}			

			return _success;
		}
			
		/// <summary>
		/// Deletes a list of Model.GPTratamiento instances from the DataSource.
		/// This method uses an Transaction.
		/// </summary>
		/// <param name="entityCollection">The Model.GPTratamiento instance to be deleted from the database.</param>
		public virtual TList<GPTratamiento> Delete(TList<GPTratamiento> entityCollection)
		{
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) 
				{
					syncEntities.Add(entity);
				}
				
				provider.GPTratamientoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityCollection;
		}
        
        /// <summary>
		/// Deletes a Model.GPTratamiento instance from the DataSource.
		/// This method uses an Transaction.
		/// </summary>
		/// <param name="Key">The unique identifier of the instance to delete.</param>
		/// <returns>True if operation is successful else False.</returns>
		public bool Delete(GPTratamientoKey key)
		{
			// A null key throws NullReferenceException here.
			return Delete(key.IdTratamiento);
		}
					
		/// <summary>
		/// Deletes a Model.GPTratamiento instance from the DataSource based on its primary key values.
		/// This method uses an Transaction.
		/// </summary>
		/// <param name="_idTratamiento">The IdTratamiento of this entity.</param>
		/// <returns>True if operation is successful else False.</returns>
		public virtual bool Delete(int _idTratamiento)
		{
			bool _success = false;
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				// Unlike the entity overloads, deleting by id sends nothing to the sync service.
				_success = provider.GPTratamientoProvider.Delete(transactionManager, _idTratamiento);
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			return _success;		
		}

		#endregion Delete	
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads by key with a list of properties to included in the results.
		/// This method uses an Transaction.
		/// </summary>
		/// <param name="_idTratamiento">The IdTratamiento of this entity.</param>
		/// <param name="deep">If set to <c>true</c> enable deep load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">An array of System.Type to describe the child properties to load.</param>
		public virtual GPTratamiento DeepLoadByIdTratamiento(int _idTratamiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is never read.
			bool isInTrans = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load run as two separate provider calls, each with its own
			// setup.
			GPTratamiento _tmp = GetByIdTratamiento(_idTratamiento);
			
			if (_tmp != null)
			{
				// A missing id skips the deep load and gives null rather than an exception.
				DeepLoad(_tmp, deep, deepLoadType, childTypes);
			}
			return _tmp;
		}
		
		/// <summary>
		/// Deep Load the entity based on specified property based filter value.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento object</param>
		public virtual void DeepLoad(GPTratamiento entity)
		{
			// A shallow load with no type filter; only the direct children are included.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load Model.GPTratamiento object based on specified list of System.Type.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento object</param>
		/// <param name="deep">Virtually any Child could be loaded.</param>
		public virtual void DeepLoad(GPTratamiento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load Model.GPTratamiento object based on specified list of System.Type.
		/// </summary>
		/// <param name="entity">The Model.GPTratamiento object</param>
		/// <param name="deep">Flag to drill down deep hierarchies</param>
		/// <param name="deepLoadType">Property to describe the object structure(properties) to include/exclude </param>
		/// <param name="childTypes">List of System.Type  to include in the loaded entity</param>
		public virtual void DeepLoad(GPTratamiento entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// open the connection
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPTratamientoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}			
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
		}
		
		
		/// <summary>
		/// Deep load the collection .
		/// </summary>
		/// <param name="entityCollection">Model.GPTratamiento collection to load deep</param>
		public virtual void DeepLoad(TList<GPTratamiento> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the collection .
		/// </summary>
		/// <param name="entityCollection">Model.GPTratamiento collection to load deep</param>
		/// <param name="deep">Flag to drill down deep hierarchies, where each item in the list could have its own set of children.</param>
		public virtual void DeepLoad(TList<GPTratamiento> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep load Model.GPTratamiento collection based on specified list of System.Type.
		/// </summary>
		/// <param name="entityCollection">The Model.GPTratamiento collection object</param>
		/// <param name="deep">Flag to drill down deep hierarchies, where each item in the list could have its own set of children.</param>
		/// <param name="deepLoadType">Property to describe the object structure(properties) to include/exclude </param>
		/// <param name="childTypes">List of System.Type  to include in the loaded entity</param>
		public override void DeepLoad(TList<GPTratamiento> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// open the connection
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Same shape as the single-entity load: errors roll back and are rethrown only
				// when the policy asks for it.
				provider.GPTratamientoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}			
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
		}
				
		#endregion
			
		#region Custom Methods

		#region DeepSave Methods
		/// <summary>
		/// Deep Save GPTratamiento All Levels
		/// </summary>
		/// <param name="entity">Model.GPTratamiento instance</param>
		public override bool DeepSave(GPTratamiento entity)
		{
			// Empty child types together with IncludeChildren means no type filter, so every child
			// level is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
			/// Deep Save GPTratamiento All Levels
			/// </summary>
			/// <param name="entity">Model.GPTratamiento instance</param>
			public override bool DeepSave(GPTratamiento entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
				bool _success = false;
				bool _transactionIsLocal = false;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;
				try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				  // Deep saves bypass the sync service entirely, so changed children are not
				  // reported.
				  _success = provider.GPTratamientoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
				catch(Exception _ex)
				{
					HandleTransactionRollback( transactionManager );
					if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					{
						throw;
					}
				}
				return _success;
			}
		/// <summary>
		/// Deep Save GPTratamiento All Levels
		/// </summary>
		/// <param name="entityCollection">Model.GPTratamiento collection</param>
		public virtual bool DeepSave(TList<GPTratamiento> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save GPTratamiento All Levels
		/// </summary>
		/// <param name="entityCollection">Model.GPTratamiento collection</param>
		public override bool DeepSave(TList<GPTratamiento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _success = false;
			bool _transactionIsLocal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _transactionIsLocal, out provider);
				// One transaction covers the whole collection and its children, so one failure
				// rolls back all of them.
				_success = provider.GPTratamientoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _transactionIsLocal);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			return _success;
		}
		#endregion
		#endregion
	} // end class
} // end namespace
